/*
 * Shows a date-range dialog that loads rows from journal_all whose doc_date falls in the range and
 * renders them with a FastReport template in the inherited preview. Setup takes the last-used
 * range from global state. Load then replaces both dates with a whole calendar year when year is
 * set, so year wins if Setup ran before the form was shown. The Create button checks the range,
 * saves it back to global state, queries, and then previews the report or opens the designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FastReport;
using FastReport.Utils;
using Utils;
using pComponents;
using DatabaseUtils;



namespace ima
{
	public class dlgRepOpenJL : Repository.dlgRepPreview
	{
		private pButton btnPrintRepPrev;
		private pPanel pnlPeriod;
		public pSpecialDateTimePicker dtpBegin;
		public pSpecialDateTimePicker dtpEnd;
		private pLabel lblBegin;
		private pLabel lblEnd;
		/// <summary>
		/// -1 means no year was given. Dates are ints shaped like yyyymmdd, as the Load handler
		/// shows.
		/// </summary>
		public int year = -1;
		private System.ComponentModel.IContainer components = null;
		
		public dlgRepOpenJL()
		{
			InitializeComponent();
		}
		
		public void Setup()
		{
			dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
			dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
			// -1 means no stored value. The fallback is 1 January of the server year through
			// today's server date.
			if (dtpBegin.Value == -1) dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year,1,1));
			if (dtpEnd.Value == -1) dtpEnd.Value = GV.gv.ServerDate.date_int;
		}
		
		Definitions.TDataSetStruct GetData() {
			// BETWEEN includes both end dates. The newest npp comes first.
			string sql = string.Format("SELECT id, s_idx, doc_num_int, doc_enum, doc_date, doc_enum_dt, doc_num, t_amount, comments, param_name1, param_value1, flag, user_name, b_pref, entry_idx, bank, bank_sch, region_code, place_code, doc_num1, doc_num2, doc_num3, op_kind, op_comment, b1_pref, op_type, fo_from_navision, amount_2, id_old, id_num, npp, row1, row2, user_last_edit, date_last_edit, is_cash_operation, amount_3, b_branch_id, b_pref_sub_kind, route_id, doc_date_return, route_walking, route_about, route_cancel, route_received, entry_idx_amendment_from, id_c_tu, old_npp, id_c_system, user_logins, is_autonomous, b_kind, b_kind_view, id_view_type, order_source, currency_code, currency_code_maket, exchange_rate, exchange_rate_maket, during_casualty_damage, credit_debit_orders, payment_orders, store_period, store_period_fin, kind_dep, request_good, receive_cnt, receive_sum, contract_num, contract_date, customer_npp, cdoo_npp, already_trusted, wrong_sender, lab_comments, t_enum0 from journal_all where doc_date between {0} and {1} order by npp desc;",dtpBegin.Value,dtpEnd.Value);
			Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(sql);
			
			return dataSet;
		}
		
		void btnPrintRepPrev_Click(object sender,EventArgs e)
		{
			// -1 is the pickers' initial value, so this catches a date that was never chosen.
			if (dtpBegin.Value == -1 || dtpEnd.Value == -1)
			{
				DialogResult	result	= gf.pMessage("Укажите период подготовки отчета", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				dtpBegin.Focus();
			}
			else
			{
				dlgLoadDataMsg		lDataMsg	= new dlgLoadDataMsg();
				try {
					lDataMsg.Show();
					lDataMsg.Refresh();
					// The range is saved before the query, so it is kept even if loading fails.
					GV.gv.EntryAmountReportStartDate=dtpBegin.Value;
					GV.gv.EntryAmountReportEndDate=dtpEnd.Value;
					
					Definitions.TDataSetStruct dataSetStruct = GetData();
					// A non-zero Result means the query failed. The finally block still disposes
					// the loading message after the early return.
					if (dataSetStruct.BasePackage.Result != 0)
					{
						FileUtils.WriteInLogIMA("PrintRepOutEntries:" + dataSetStruct.BasePackage.LogMessage);
						DialogResult result = gf.pMessage("Ошибка SQL: не удалось получить данные", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					FastReport.Report report = new FastReport.Report();
					report.Preview = reppreview;
					report.Load(Functions.ReportPath()+"//Repository/PrintRepOutEntries.frx");
					
					report.RegisterData(dataSetStruct.dataSet);
					report.SetParameterValue("showPrintTime",chbShowPrintedAtFromRepository.Checked);
					report.SetParameterValue("isActualCurrency",chbCurrencyRateExchange.Checked);
					
					// A template without a "period" object is left as is.
					TextObject period = (TextObject)report.FindObject("period");
					if (period != null)
						period.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(854) +  gf.IntToDate(dtpEnd.Value).ToShortDateString();
					
					// The loading message is closed before the report window or designer opens.
					lDataMsg.Close();
					
					// Holding Ctrl while clicking opens the designer, but only after the password
					// dialog returns OK.
					if (Control.ModifierKeys == Keys.Control)
					{
						dlgReportPassword pass = new dlgReportPassword();
						DialogResult result = pass.ShowDialog();
						if (pass.DialogResult == DialogResult.OK)
						{
							bool designed = report.Design();
						}
					}
					else
					{
						report.Show();
					}
				}
				finally
				{
					lDataMsg.Dispose();
				}
			}
		}
		
		
		void dlgRepOpenJL_Load(object sender, EventArgs e)
		{
			if (year != -1)
			{
				// For year 2023 this gives 20230101 and 20231231.
				dtpBegin.Value = year * 10000 + 101;
				dtpEnd.Value = year * 10000 + 12 * 100 + 31;
			}
		}

		
		public pCheckBox chbCurrencyRateExchange;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepOpenJL));
			this.btnPrintRepPrev = new pComponents.pButton();
			this.pnlPeriod = new pComponents.pPanel();
			this.dtpBegin = new pComponents.pSpecialDateTimePicker();
			this.dtpEnd = new pComponents.pSpecialDateTimePicker();
			this.lblBegin = new pComponents.pLabel();
			this.lblEnd = new pComponents.pLabel();
			this.chbCurrencyRateExchange = new pComponents.pCheckBox();
			this.pnlLeftMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
			this.pnlRepPrevMain.SuspendLayout();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pnlPeriod.SuspendLayout();
			this.SuspendLayout();
			this.reppreview.Location = new System.Drawing.Point(313, 0);
			this.reppreview.Size = new System.Drawing.Size(689, 631);
			this.pnlLeftMenu.Controls.Add(this.chbCurrencyRateExchange);
			this.pnlLeftMenu.Controls.Add(this.btnPrintRepPrev);
			this.pnlLeftMenu.Controls.Add(this.pnlPeriod);
			this.pnlLeftMenu.Size = new System.Drawing.Size(305, 631);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pnlPeriod, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.btnPrintRepPrev, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbCurrencyRateExchange, 0);
			this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 403);
			this.pnlRepPrevMain.Size = new System.Drawing.Size(1025, 631);
			this.as1.Location = new System.Drawing.Point(1002, 0);
			this.as1.Size = new System.Drawing.Size(23, 631);
			this.btnEmail.Location = new System.Drawing.Point(378, 5);
			this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 111);
			this.pPanel1.Location = new System.Drawing.Point(0, 631);
			this.pPanel1.Size = new System.Drawing.Size(1025, 36);
			this.pPanel3.Location = new System.Drawing.Point(399, 1);
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "Print.png");
			this.imlGridMenu.Images.SetKeyName(1, "Excel.png");
			this.imlGridMenu.Images.SetKeyName(2, "Word.png");
			this.imlGridMenu.Images.SetKeyName(3, "Refresh.png");
			this.imlGridMenu.Images.SetKeyName(4, "PDF.png");
			// 
			// btnPrintRepPrev
			// 
			this.btnPrintRepPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrintRepPrev.Location = new System.Drawing.Point(199, 130);
			this.btnPrintRepPrev.Name = "btnPrintRepPrev";
			this.btnPrintRepPrev.Size = new System.Drawing.Size(100, 27);
			this.btnPrintRepPrev.TabIndex = 17;
			this.btnPrintRepPrev.Text = "Создать";
			this.btnPrintRepPrev.UseVisualStyleBackColor = true;
			this.btnPrintRepPrev.Click += new System.EventHandler(this.btnPrintRepPrev_Click);
			// 
			// pPanel1
			// 
			this.pnlPeriod.Controls.Add(this.dtpBegin);
			this.pnlPeriod.Controls.Add(this.dtpEnd);
			this.pnlPeriod.Controls.Add(this.lblBegin);
			this.pnlPeriod.Controls.Add(this.lblEnd);
			this.pnlPeriod.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlPeriod.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlPeriod.Location = new System.Drawing.Point(3, 12);
			this.pnlPeriod.Name = "pPanel1";
			this.pnlPeriod.Size = new System.Drawing.Size(296, 64);
			this.pnlPeriod.TabIndex = 13;
			// 
			// dtpBegin
			// 
			this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpBegin.Location = new System.Drawing.Point(9, 32);
			this.dtpBegin.Name = "dtpBegin";
			this.dtpBegin.Size = new System.Drawing.Size(102, 26);
			this.dtpBegin.TabIndex = 0;
			this.dtpBegin.UseShortTimeFormat = false;
			this.dtpBegin.Value = -1;
			// 
			// dtpEnd
			// 
			this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpEnd.Location = new System.Drawing.Point(137, 32);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(102, 28);
			this.dtpEnd.TabIndex = 1;
			this.dtpEnd.UseShortTimeFormat = false;
			this.dtpEnd.Value = -1;
			// 
			// pLabel1
			// 
			this.lblBegin.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblBegin.Int1 = 0;
			this.lblBegin.Location = new System.Drawing.Point(5, 9);
			this.lblBegin.Name = "pLabel1";
			this.lblBegin.pText1 = "";
			this.lblBegin.pText2 = "";
			this.lblBegin.pText3 = "";
			this.lblBegin.Size = new System.Drawing.Size(122, 17);
			this.lblBegin.TabIndex = 3;
			this.lblBegin.Text = "Начало периода : ";
			this.lblBegin.UseCompatibleTextRendering = true;
			// 
			// pLabel3
			// 
			this.lblEnd.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblEnd.Int1 = 0;
			this.lblEnd.Location = new System.Drawing.Point(137, 9);
			this.lblEnd.Name = "pLabel3";
			this.lblEnd.pText1 = "";
			this.lblEnd.pText2 = "";
			this.lblEnd.pText3 = "";
			this.lblEnd.Size = new System.Drawing.Size(122, 17);
			this.lblEnd.TabIndex = 6;
			this.lblEnd.Text = "Конец периода : ";
			this.lblEnd.UseCompatibleTextRendering = true;
			this.chbCurrencyRateExchange.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbCurrencyRateExchange.Location = new System.Drawing.Point(12, 82);
			this.chbCurrencyRateExchange.Name = "p";
			this.chbCurrencyRateExchange.Size = new System.Drawing.Size(230, 24);
			this.chbCurrencyRateExchange.TabIndex = 112;
			this.chbCurrencyRateExchange.Text = "Актуальный курс валют";
			this.chbCurrencyRateExchange.UseVisualStyleBackColor = true;
			// 
			// DlgRepEndEntryAmount
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1025, 667);
			this.Name = "DlgRepEndEntryAmount";
			this.Text = "Журнал искходящих писем";
			this.Load += new System.EventHandler(this.dlgRepOpenJL_Load);
			this.pnlLeftMenu.ResumeLayout(false);
			this.pnlLeftMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
			this.pnlRepPrevMain.ResumeLayout(false);
			this.pnlRepPrevMain.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pnlPeriod.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
