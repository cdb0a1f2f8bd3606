/*
 * Builds the "amounts to payoff" report from a date range, a selection of cash-register desktops
 * and a selection of companies. Setup fills the date pickers from values kept in GV.gv and loads
 * both grids; the constructor does not call it. Execute saves the dates back to GV.gv, turns the
 * selected grid rows into comma-separated ID lists, runs one stored procedure and loads the result
 * into a FastReport template. The report is then shown in the inherited preview, or opened in the
 * designer. Clicking a receipt in the preview looks up that transaction and prints a cash voucher
 * for it.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
	public class dlgRepAmountsToPayoff : Repository.dlgRepPreview
	{
		#region [ Designer ]
		
		private System.ComponentModel.IContainer components = null;
		public dlgRepAmountsToPayoff()
		{
			InitializeComponent();
			
			// This is set after InitializeComponent because the designer code assigns null to
			// Language.
			dgvDesktops.Language = pLanguageClass.lngMain;
			dgvCompanies.Language = pLanguageClass.lngMain;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Both grids are read-only and select full rows, so the report's ID lists come only from
		/// row selection. Both pickers start at -1, which Setup replaces.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepAmountsToPayoff));
			this.cmdExecute = new pComponents.pButton();
			this.dgvDesktops = new pComponents.pDBGridViewSpecial_Daltavo2();
			this.pnlDates = new pComponents.pPanel();
			this.dtpBegin = new pComponents.pSpecialDateTimePicker();
			this.dtpEnd = new pComponents.pSpecialDateTimePicker();
			this.ldStartDate = new pComponents.pLabel();
			this.ldEndDate = new pComponents.pLabel();
			this.dgvCompanies = new pComponents.pDBGridViewSpecial_Daltavo2();
			this.pnlLeftMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
			this.pnlRepPrevMain.SuspendLayout();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDesktops)).BeginInit();
			this.pnlDates.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvCompanies)).BeginInit();
			this.SuspendLayout();
			// 
			// reppreview
			// 
			this.reppreview.Location = new System.Drawing.Point(313, 0);
			this.reppreview.Size = new System.Drawing.Size(713, 644);
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(this.dgvCompanies);
			this.pnlLeftMenu.Controls.Add(this.cmdExecute);
			this.pnlLeftMenu.Controls.Add(this.dgvDesktops);
			this.pnlLeftMenu.Controls.Add(this.pnlDates);
			this.pnlLeftMenu.Size = new System.Drawing.Size(305, 644);
			this.pnlLeftMenu.TabIndex = 0;
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pnlDates, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.dgvDesktops, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.cmdExecute, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.dgvCompanies, 0);
			// 
			// imgRepPrevBottom
			// 
			this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 416);
			// 
			// pnlRepPrevMain
			// 
			this.pnlRepPrevMain.Size = new System.Drawing.Size(1049, 644);
			// 
			// as1
			// 
			this.as1.Location = new System.Drawing.Point(1026, 0);
			this.as1.Size = new System.Drawing.Size(23, 644);
			// 
			// btnEmail
			// 
			this.btnEmail.Location = new System.Drawing.Point(126, 5);
			// 
			// chbShowPrintedAtFromRepository
			// 
			this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(9, 76);
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 644);
			this.pPanel1.Size = new System.Drawing.Size(1049, 36);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(423, 1);
			// 
			// pnlDates
			// 
			this.pnlDates.Controls.Add(this.dtpBegin);
			this.pnlDates.Controls.Add(this.dtpEnd);
			this.pnlDates.Controls.Add(this.ldStartDate);
			this.pnlDates.Controls.Add(this.ldEndDate);
			this.pnlDates.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlDates.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlDates.Location = new System.Drawing.Point(4, 12);
			this.pnlDates.Name = "pPanel3";
			this.pnlDates.Size = new System.Drawing.Size(296, 61);
			this.pnlDates.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "Edit");
			this.imlGridMenu.Images.SetKeyName(1, "Insert");
			this.imlGridMenu.Images.SetKeyName(2, "Delete");
			this.imlGridMenu.Images.SetKeyName(3, "EMail2");
			this.imlGridMenu.Images.SetKeyName(4, "pdfdoc");
			// 
			// cmdExecute
			// 
			this.cmdExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdExecute.Location = new System.Drawing.Point(199, 606);
			this.cmdExecute.Name = "cmdExecute";
			this.cmdExecute.Size = new System.Drawing.Size(100, 27);
			this.cmdExecute.TabIndex = 20;
			this.cmdExecute.Text = "Execute";
			this.cmdExecute.UseVisualStyleBackColor = true;
			this.cmdExecute.Click += new System.EventHandler(this.CmdExecuteClick);
			// 
			// dgvDesktops
			// 
			this.dgvDesktops.AllowUserToAddRows = false;
			this.dgvDesktops.AllowUserToDeleteRows = false;
			this.dgvDesktops.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvDesktops.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvDesktops.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvDesktops.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvDesktops.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvDesktops.DisplayBlobRectangle = true;
			this.dgvDesktops.GridSettings = this.grs;
			this.dgvDesktops.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvDesktops.HiddenFields")));
			this.dgvDesktops.HideFieldsSetAsHidden = true;
			this.dgvDesktops.Language = null;
			this.dgvDesktops.Location = new System.Drawing.Point(9, 269);
			this.dgvDesktops.MenuImageList = null;
			this.dgvDesktops.Name = "dgvDesktops";
			this.dgvDesktops.NoOrderFields = null;
			this.dgvDesktops.OrderingColumnDiffColor = true;
			this.dgvDesktops.ReadOnly = true;
			this.dgvDesktops.RowHeadersWidth = 25;
			this.dgvDesktops.RowTemplate.Height = 17;
			this.dgvDesktops.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvDesktops.ShowChecks = false;
			this.dgvDesktops.ShowColProp = false;
			this.dgvDesktops.ShowExport = true;
			this.dgvDesktops.ShowZeros = true;
			this.dgvDesktops.Size = new System.Drawing.Size(291, 331);
			this.dgvDesktops.TabIndex = 19;
			this.dgvDesktops.WrapTitle = false;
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
			// ldStartDate
			// 
			this.ldStartDate.ForeColor = System.Drawing.Color.Gainsboro;
			this.ldStartDate.Int1 = 0;
			this.ldStartDate.Location = new System.Drawing.Point(5, 9);
			this.ldStartDate.Name = "ldStartDate";
			this.ldStartDate.pText1 = "";
			this.ldStartDate.pText2 = "";
			this.ldStartDate.pText3 = "";
			this.ldStartDate.Size = new System.Drawing.Size(122, 17);
			this.ldStartDate.TabIndex = 3;
			this.ldStartDate.Text = "Start date";
			this.ldStartDate.UseCompatibleTextRendering = true;
			// 
			// ldEndDate
			// 
			this.ldEndDate.ForeColor = System.Drawing.Color.Gainsboro;
			this.ldEndDate.Int1 = 0;
			this.ldEndDate.Location = new System.Drawing.Point(137, 9);
			this.ldEndDate.Name = "ldEndDate";
			this.ldEndDate.pText1 = "";
			this.ldEndDate.pText2 = "";
			this.ldEndDate.pText3 = "";
			this.ldEndDate.Size = new System.Drawing.Size(122, 17);
			this.ldEndDate.TabIndex = 6;
			this.ldEndDate.Text = "End date";
			this.ldEndDate.UseCompatibleTextRendering = true;
			// 
			// dgvCompanies
			// 
			this.dgvCompanies.AllowUserToAddRows = false;
			this.dgvCompanies.AllowUserToDeleteRows = false;
			this.dgvCompanies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvCompanies.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvCompanies.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvCompanies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvCompanies.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvCompanies.DisplayBlobRectangle = true;
			this.dgvCompanies.GridSettings = this.grs;
			this.dgvCompanies.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvCompanies.HiddenFields")));
			this.dgvCompanies.HideFieldsSetAsHidden = true;
			this.dgvCompanies.Language = null;
			this.dgvCompanies.Location = new System.Drawing.Point(9, 100);
			this.dgvCompanies.MenuImageList = null;
			this.dgvCompanies.Name = "dgvCompanies";
			this.dgvCompanies.NoOrderFields = null;
			this.dgvCompanies.OrderingColumnDiffColor = true;
			this.dgvCompanies.ReadOnly = true;
			this.dgvCompanies.RowHeadersWidth = 25;
			this.dgvCompanies.RowTemplate.Height = 17;
			this.dgvCompanies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvCompanies.ShowChecks = false;
			this.dgvCompanies.ShowColProp = false;
			this.dgvCompanies.ShowExport = true;
			this.dgvCompanies.ShowZeros = true;
			this.dgvCompanies.Size = new System.Drawing.Size(291, 153);
			this.dgvCompanies.TabIndex = 21;
			this.dgvCompanies.WrapTitle = false;
			// 
			// dlgRepAmountsToPayoff
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1049, 680);
			this.Name = "dlgRepAmountsToPayoff";
			this.Text = "Amounts to payoff";
			this.pnlLeftMenu.ResumeLayout(false);
			this.pnlLeftMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
			this.pnlRepPrevMain.ResumeLayout(false);
			this.pnlRepPrevMain.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDesktops)).EndInit();
			this.pnlDates.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvCompanies)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private pComponents.pButton cmdExecute;
		private pComponents.pDBGridViewSpecial_Daltavo2 dgvDesktops;
		private pComponents.pPanel pnlDates;
		/// <summary>
		/// Picker values are integer dates, converted with gf.DateToInt and gf.IntToDate, and -1
		/// stands for no date.
		/// </summary>
		public pComponents.pSpecialDateTimePicker dtpBegin;
		public pComponents.pSpecialDateTimePicker dtpEnd;
		private pComponents.pLabel ldStartDate;
		private pComponents.pLabel ldEndDate;
		private pComponents.pDBGridViewSpecial_Daltavo2 dgvCompanies;

		#region [ Main code ]
		/// <summary>
		/// Dates come first, so the range used by the last Execute reappears each time the dialog
		/// is set up.
		/// </summary>
		public void Setup()
		{
			dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
			dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
			
			// A value of -1 means no stored date; the range then defaults from January 1 of the
			// server year up to the server date.
			if (dtpBegin.Value == -1)
				dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
			
			if (dtpEnd.Value == -1)
				dtpEnd.Value = GV.gv.ServerDate.date_int;

			// Each load writes to the log and leaves its grid unfilled when its query fails; Setup
			// continues either way.
			LoadDesktops();
			LoadCompanies();
		}

		private void LoadDesktops()
		{
			// The desktop query text is read from the language strings rather than built here.
			string select = mgLanguage.GetString(mgLanguage.idDesktopListDataset);
			TDataSetStruct s = DBUtils.GetDataSet(select);
			if (s.BasePackage.Result == 0)
			{
				// The second argument names the key column that GetCashRegisterDesktopIDStrList
				// reads from selected rows.
				dgvDesktops.Setup(s.dataSet, "CashRegisterDesktopID", GV.gv.UserData.HeadersMultiline);
                // This relies on the dataset having a DesktopName column.
                dgvDesktops.Columns["DesktopName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
			else
			{
                FileUtils.WriteInLogIMA("dlgRepAmountstoPayoff.LoadDesktops: " + s.BasePackage.LogMessage);
			}
		}
		
		private void LoadCompanies()
		{
			// Only the language ID changes between calls; the other positional arguments are
			// passed as fixed values.
			string select = String.Format("sp_com_GetCompanies_Search_1 0, '', '', '', 0, 0, {0}", GV.gv.UserData.LanguageID);
			TDataSetStruct s = DBUtils.GetDataSet(select);
			if (s.BasePackage.Result == 0)
			{
				// CompanyID is the key column that GetCompanyIDStrList reads from selected rows.
				dgvCompanies.Setup(s.dataSet, "CompanyID", GV.gv.UserData.HeadersMultiline);
                dgvCompanies.Columns["Company_Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
			else
			{
                FileUtils.WriteInLogIMA("dlgRepAmountstoPayoff.LoadCompanies: " + s.BasePackage.LogMessage);
			}
		}
		
		void CmdExecuteClick(object sender, EventArgs e)
		{
			// Only an empty desktop grid stops here. When the grid has rows but none is selected,
			// the query still runs with an empty desktop list.
			if (dgvDesktops.RowCount == 0)
			{
				gf.pMessage(mgLanguage.GetString(mgLanguage.idNoCompanySelected), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			
			// The using block disposes the wait message on every exit, including the early return
			// after a failed query.
			using (dlgLoadDataMsg dmsg = new dlgLoadDataMsg())
			{
				// Refresh paints the wait message before the blocking database call; otherwise it
				// would appear blank.
				dmsg.Show();
				dmsg.Refresh();
				// The dates are stored before the query runs, so the next Setup restores them even
				// if the query fails.
				GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
				GV.gv.EntryAmountReportEndDate = dtpEnd.Value;
				
				TDataSetStruct s = GetDataSetForReport();
				if (s.BasePackage.Result != 0)
				{
					FileUtils.WriteInLogIMA("dlgRepAmountstoPayoff.GetDataSetForReport()" + s.BasePackage.LogMessage);
					gf.pMessage(mgLanguage.GetString(mgLanguage.idErrorInDataSetReceived), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				// A new report is built on every click. The dataset is registered as "SetOfData",
				// the name the .frx template binds to, and IsSetPrinted comes from the inherited
				// checkbox.
				FastReport.Report report = new FastReport.Report();
				report.Preview = reppreview;
				report.Load(Functions.ReportPath() + "rtcReportAmountsToPayoff.frx");
				report.RegisterData(s.dataSet, "SetOfData");
				report.SetParameterValue("IsSetPrinted", chbShowPrintedAtFromRepository.Checked);
				
				// The date-range caption is optional; if the template has no ldValuePreview
				// object, the caption is skipped.
				FastReport.TextObject ldvaluetitle = report.FindObject("ldValuePreview") as FastReport.TextObject;
				if (ldvaluetitle != null)
					ldvaluetitle.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + "  ~  " + gf.IntToDate(dtpEnd.Value).ToShortDateString();
				
				FastReport.TextObject ld = report.FindObject("ldReceipt") as FastReport.TextObject;
				// The handler is attached before Show or Design, so receipt clicks in the preview
				// reach lbl_Click.
				ld.Click += lbl_Click;
				
				// The wait message is closed before the preview or designer opens so it does not
				// stay on top of them.
				dmsg.Close();
				
				// Holding Ctrl while clicking Execute opens the report designer, after the
				// password dialog returns OK, instead of the preview.
				if (Control.ModifierKeys == Keys.Control)
				{
					// The designer opens only when the password dialog returns OK; any other
					// result shows nothing.
					using (dlgReportPassword dlgpwd = new dlgReportPassword())
					{
						dlgpwd.ShowDialog();
						if (dlgpwd.DialogResult == DialogResult.OK)
						{
							report.Design();
						}
					}
				}
				else
				{
					report.Show();
				}
			}
		}
		
		private void lbl_Click(object sender, EventArgs e)
		{
			try
			{
				// The receipt object's hyperlink value carries the transaction ID; a non-numeric
				// value throws here and is only logged by the catch below.
				int trs_ID = Convert.ToInt32((sender as FastReport.TextObject).Hyperlink.Value);

				// trs_ID is an int at this point, so only digits and a sign reach the query text.
				TDataSetStruct s = DBUtils.GetDataSet("sp_trs_GetCashMasterData " + trs_ID);
				// A failed lookup is turned into an exception so that the catch below logs it like
				// any other error.
				if (s.BasePackage.Result != 0) { 
					throw new InvalidOperationException(s.BasePackage.LogMessage); 
				}
				
				// Only an exact match with the cash_in name prints a cash-in voucher; any other
				// transType prints a cash-out voucher.
				if (s.dataSet.Tables[0].Rows[0]["transType"].ToString() == SysEnums.seCashType.cash_in.ToString())
				{
					// The current modifier keys are passed to PrintReports.CashReport, so keys
					// held during the receipt click reach the voucher print.
					string repname = PrintReports.CashReport(trs_ID, SysEnums.seCashType.cash_in, true, true, true, Control.ModifierKeys, false);
				}
				else
				{
					string repname = PrintReports.CashReport(trs_ID, SysEnums.seCashType.cash_out, true, true, true, Control.ModifierKeys, false);
				}
			} 
			catch (Exception ex) 
			{
				// Any failure while printing a voucher is written to the log only; the user gets
				// no message.
				FileUtils.WriteInLogIMA(" lbl_Click .Error::  " + ex.Message );
			}
		}
		
		#endregion
		
		#region [ main code 2]
		
		/// <summary>
		/// Example: with desktops 3 and 7 selected, company 1 selected and language 2, the query
		/// becomes "sp_trs_GetAmountsToPayoffReport '3,7', '1', 2, &lt;begin&gt;, &lt;end&gt;",
		/// where the last two are the pickers' integer dates.
		/// </summary>
		private TDataSetStruct GetDataSetForReport()
		{
			// The desktop and company lists are passed quoted; the dates are passed as the
			// pickers' integer values.
			string select = "sp_trs_GetAmountsToPayoffReport '{0}', '{1}', {2}, {3}, {4}";
						  
			string desktops_ID_Str = GetCashRegisterDesktopIDStrList();
			string company_ID_Str = GetCompanyIDStrList();
			
			// Desktops_ID_Str, Company_ID_Str, Language_ID, Date_Beg, Date_End
			
			select = String.Format(select, desktops_ID_Str, company_ID_Str, GV.gv.UserData.LanguageID, dtpBegin.Value, dtpEnd.Value);
			
			return DBUtils.GetDataSet(select);
		}
		
		/// <summary>
		/// Builds a comma-separated list of the selected rows' IDs in grid order, for example
		/// "3,7,12"; it returns an empty string when nothing is selected.
		/// </summary>
		private string GetCashRegisterDesktopIDStrList()
		{
			string res = "";
			
			foreach (DataGridViewRow dr in dgvDesktops.Rows)
			{
				if (dr.Selected)
				{
					if (res == "")
                        res = dr.Cells["CashRegisterDesktopID"].Value.ToString();
					else
                        res = res + "," + dr.Cells["CashRegisterDesktopID"].Value.ToString();
				}
			}
			
			return res;
		}
		
		/// <summary>
		/// Works like GetCashRegisterDesktopIDStrList but reads the CompanyID column of
		/// dgvCompanies, for example "1,4". It returns an empty string when no company row is
		/// selected.
		/// </summary>
		private string GetCompanyIDStrList()
		{
			string res = "";
			
			foreach (DataGridViewRow dr in dgvCompanies.Rows)
			{
				if (dr.Selected)
				{
					if (res == "")
                        res = dr.Cells["CompanyID"].Value.ToString();
					else
                        res = res + "," + dr.Cells["CompanyID"].Value.ToString();
				}
			}
			
			return res;
		}
		#endregion
    }
}
