/*
 * Builds a liquidity report of settlement entries, filtered by the settlement titles and
 * currencies the user selects in two grids and by an end date, and shows it in the inherited
 * FastReport preview. Setup must run after construction: it defaults the date and fills both
 * grids. The button handler turns the selected grid rows into the query's IN lists, loads the
 * report file, binds the rows and shows the report, or opens the designer. Clicking the report's
 * cash-in text looks up that entry's kind and prints its cash document.
 */
using System.Data;
using System;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using Utils.Definitions;
using FastReport;

namespace ima
{
	public class dlgRepAmountsWithSettlementTitle : Repository.dlgRepPreview
	{
		#region Designer generated code
		private pComponents.pButton btnCreateRepFiles;
		/// <summary>
		/// Holds the settlement titles (code, title) filled by loadSettlements; its selected rows
		/// supply the {0} codes of the amounts query.
		/// </summary>
		private pComponents.pDBGridViewSpecial_Ima2 dgClients;
		/// <summary>
		/// Holds the currencies filled by loadCurrencies; its selected rows supply the {1} codes of
		/// the amounts query.
		/// </summary>
		private pComponents.pDBGridViewSpecial_Ima2 dgSettlements;
		/// <summary>
		/// InitializeComponent sets -1 here; Setup swaps only that value for the server date, so a
		/// caller may preset a date before calling Setup.
		/// </summary>
		public pComponents.pSpecialDateTimePicker dtpEnd;
	    private pComponents.pLabel EndDateLabel;
	    private System.ComponentModel.IContainer components = null;

		/// <summary>The report's queries and its report file.</summary>
		private static class iniFile
		{
			/// <summary>The settlement titles the amounts can be picked by (code, title).</summary>
			public const string c_REP_SettlementsForLiquidity = "SELECT code, title FROM settlement_titles ORDER BY code";
			/// <summary>The currencies ({0}: the user's language, which the list does not depend on).</summary>
			public const string c_REP_Currencies = "SELECT sign AS cur_code_alf, name AS cur_name FROM currency WHERE DELETED = 0 AND {0} = {0} ORDER BY sign";
			public const string c_REP_AmountsWithSettlementTitle = "AmountsWithSettlementTitle.frx";
			/// <summary>A cash document's kind (cash_in, cash_out); its id is appended.</summary>
			public const string c_REP_InfoSE = "SELECT se_type FROM settlement_entries WHERE se_id = ";
			/// <summary>
			/// The amounts per settlement title and currency up to a date: {0} the titles' codes, {1} the currencies
			/// (each list quoted inside), {2} the language, {3} the date.
			/// </summary>
			public const string c_REP_RLAmountsToSettlementTitle = "SELECT e.se_id, e.se_type, e.se_date, e.se_title_code AS code, t.title, e.se_currency AS cur_code_alf, " +
				"IF(e.se_type = 'cash_in', e.se_amount, 0) AS cash_in, IF(e.se_type = 'cash_in', 0, e.se_amount) AS cash_out " +
				"FROM settlement_entries e LEFT JOIN settlement_titles t ON t.code = e.se_title_code " +
				"WHERE e.se_title_code IN ('{0}') AND e.se_currency IN ('{1}') AND {2} = {2} AND e.se_date <= {3} ORDER BY e.se_title_code, e.se_date";
		}

	    public dlgRepAmountsWithSettlementTitle()
		{
			InitializeComponent();
			// Set here because InitializeComponent leaves both grids' Language null.
			dgClients.Language = pLanguageClass.lngMain;
			dgSettlements.Language = pLanguageClass.lngMain;
		}

        public void Setup()
		{
			if (dtpEnd.Value == -1)
				dtpEnd.Value = GV.gv.ServerDate.date_int;
		    loadSettlements();
			loadCurrencies();
        }
        
		private void loadSettlements()
		{
			var sql = iniFile.c_REP_SettlementsForLiquidity;
			TDataSetStruct ret = DBUtils.GetDataSet(sql);
			// Result 0 means success; on failure the grid stays unfilled and only the log records
			// it.
			if (ret.BasePackage.Result == 0)
			{
				dgClients.Setup(ret.dataSet, "code", GV.gv.UserData.HeadersMultiline);
				dgClients.Columns["title"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
			else
				FileUtils.WriteInLogIMA("dlgLRAK : LoadCustomers" + ret.BasePackage.LogMessage);
		}

		private void loadCurrencies()
		{
	  	    // The language id fills {0} of the currencies query.
	  	    string sql = string.Format(iniFile.c_REP_Currencies, GV.gv.UserData.LanguageID);
			TDataSetStruct ret = DBUtils.GetDataSet(sql);         
            if (ret.BasePackage.Result == 0)
            {
                dgSettlements.Setup(ret.dataSet, "cur_code_alf", GV.gv.UserData.HeadersMultiline);
                dgSettlements.Columns["cur_code_alf"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
                FileUtils.WriteInLogIMA("dlgLRAK : Load" + ret.BasePackage.LogMessage);                                                        
		}


		private void btnCreateFiles_Click(object sender, EventArgs e)
		{
			dlgLoadDataMsg dlgl = new dlgLoadDataMsg();

			try
			{
				// Refresh paints the wait message before the query blocks the UI thread; the
				// finally block disposes it on every path, including the early return.
				dlgl.Show();
                dlgl.Refresh();
                
                var dataPackage = GetDataPackage();
				if (dataPackage.BasePackage.Result != 0)
				{
					FileUtils.WriteInLogIMA("dlgRepAmountsWithSettlementTitle : btnCreateFiles_Click" + dataPackage.BasePackage.LogMessage);
					// Shows message 43 from the language table.
					DialogResult dr = gf.pMessage(GV.gv.Language.GetString(43), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
					return;
				}

				Report rep = new Report();
				// Renders into the preview control inherited from the base dialog.
				rep.Preview = reppreview;
                rep.Load(Functions.ReportPath() + iniFile.c_REP_AmountsWithSettlementTitle);
				// The name "dsMain" must match the data source the .frx file uses.
				rep.RegisterData(dataPackage.dataSet, "dsMain");

				rep.SetParameterValue("ShowWHPrinted", chbShowPrintedAtFromRepository.Checked);

                var textObject = (TextObject)rep.FindObject("txtCashIn");
                // Every click on this text object in the preview runs hyperLink_Click with that
                // object as sender.
                textObject.Click += hyperLink_Click;

				// The == test needs Ctrl alone, so Ctrl+Shift shows the report instead of the
				// designer; the designer opens only when the password dialog returns OK.
				if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control)
				{
						dlgReportPassword dlgRepPass = new dlgReportPassword();
						DialogResult TmpResult = dlgRepPass.ShowDialog();
						if (dlgRepPass.DialogResult == DialogResult.OK)
						{
							rep.Design();
						}
				}
				else
				{ 
					rep.Show();
				}
			}
			finally { dlgl.Dispose(); }
		}


		private void hyperLink_Click(object sender, EventArgs e)
		{
		    try
		    {
		        var clickedObject = sender as TextObject;
		     
		        // The hyperlink value carries the entry's se_id; a non-numeric value throws and
		        // falls into the catch below.
		        var seId = Convert.ToInt32(clickedObject.Hyperlink.Value);

                string sql = iniFile.c_REP_InfoSE + seId;
                var result = DBUtils.GetDataSet(sql);
                if (result.BasePackage.Result != 0)
                    throw new InvalidOperationException(result.BasePackage.LogMessage);
                
                // Any se_type other than cash_in prints as cash_out.
                if (result.dataSet.Tables[0].Rows[0]["se_type"].ToString() == SysEnums.seCashType.cash_in.ToString())
                    PrintReports.CashReport(seId, SysEnums.seCashType.cash_in, true, true, true, ModifierKeys, false);
                else
                    PrintReports.CashReport(seId, SysEnums.seCashType.cash_out, true, true, true, ModifierKeys, false);
		    }
		    catch (Exception exception)
		    {
		        // Failures are only logged; the user sees no message.
		        FileUtils.WriteInLogIMA("DALCD : could not open report. " + exception.Message);
		    }
		}

		private TDataSetStruct GetDataPackage()
		{
		    string c = iniFile.c_REP_RLAmountsToSettlementTitle;
			// With titles A and B and currency EUR selected, the filter reads se_title_code IN
			// ('A','B') AND se_currency IN ('EUR').
			string sql = string.Format(c, selectedCustomers(), selectedSettlements(), GV.gv.UserData.LanguageID,dtpEnd.Value);

			return DBUtils.GetDataSet(sql);
		}

		/// <summary>
		/// Joins the selected currency codes in grid row order with "','" so the query's own outer
		/// quotes close the list; quotes inside a code are doubled. Rows BGN and EUR give
		/// "BGN','EUR"; no selection gives "".
		/// </summary>
		private string selectedSettlements()
		{
			string sValues = "";
			foreach (DataGridViewRow dgCurRow in dgSettlements.Rows)
			{
				if (dgCurRow.Selected)
					if (sValues == "")
						sValues = dgCurRow.Cells["cur_code_alf"].Value.ToString().Replace("'", "''");
					else
						sValues = sValues + "','" + dgCurRow.Cells["cur_code_alf"].Value.ToString().Replace("'", "''");

			}
			return sValues;
		}

		/// <summary>
		/// Same joining as selectedSettlements, over the code column of the titles grid.
		/// </summary>
		private string selectedCustomers()
		{
			string sValues = "";
			foreach (DataGridViewRow dgCurRow in dgClients.Rows)
			{
				if (dgCurRow.Selected)
					if (sValues == "")
						sValues = dgCurRow.Cells["code"].Value.ToString().Replace("'", "''");
					else
						sValues = sValues + "','" + dgCurRow.Cells["code"].Value.ToString().Replace("'", "''");

			}
			return sValues;
		}	

		/// <summary>
		/// Disposes the designer container before the base dialog's own cleanup.
		/// </summary>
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepAmountsWithSettlementTitle));
			this.btnCreateRepFiles = new pComponents.pButton();
			this.dgClients = new pComponents.pDBGridViewSpecial_Ima2();
			this.dgSettlements = new pComponents.pDBGridViewSpecial_Ima2();
			this.dtpEnd = new pComponents.pSpecialDateTimePicker();
			this.EndDateLabel = new pComponents.pLabel();
			this.pnlLeftMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
			this.pnlRepPrevMain.SuspendLayout();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgClients)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgSettlements)).BeginInit();
			this.SuspendLayout();
			// 
			// reppreview
			// 
			this.reppreview.Location = new System.Drawing.Point(313, 0);
			this.reppreview.Size = new System.Drawing.Size(713, 644);
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(this.dtpEnd);
			this.pnlLeftMenu.Controls.Add(this.EndDateLabel);
			this.pnlLeftMenu.Controls.Add(this.dgSettlements);
			this.pnlLeftMenu.Controls.Add(this.btnCreateRepFiles);
			this.pnlLeftMenu.Controls.Add(this.dgClients);
			this.pnlLeftMenu.Size = new System.Drawing.Size(305, 644);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.dgClients, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.btnCreateRepFiles, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.dgSettlements, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.EndDateLabel, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.dtpEnd, 0);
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
			this.btnEmail.Location = new System.Drawing.Point(242, 5);
			// 
			// chbShowPrintedAtFromRepository
			// 
			this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(9, 19);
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
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "");
			this.imlGridMenu.Images.SetKeyName(1, "");
			this.imlGridMenu.Images.SetKeyName(2, "");
			this.imlGridMenu.Images.SetKeyName(3, "");
			this.imlGridMenu.Images.SetKeyName(4, "");
			// 
			// btnCreateRepFiles
			// 
			this.btnCreateRepFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCreateRepFiles.Location = new System.Drawing.Point(199, 606);
			this.btnCreateRepFiles.Name = "btnCreateRepFiles";
			this.btnCreateRepFiles.Size = new System.Drawing.Size(100, 27);
			this.btnCreateRepFiles.TabIndex = 20;
			this.btnCreateRepFiles.Text = "Дружение";
			this.btnCreateRepFiles.UseVisualStyleBackColor = true;
			this.btnCreateRepFiles.Click += new System.EventHandler(this.btnCreateFiles_Click);
			// 
			// dgClients
			// 
			this.dgClients.AllowUserToAddRows = false;
			this.dgClients.AllowUserToDeleteRows = false;
			this.dgClients.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgClients.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgClients.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgClients.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgClients.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgClients.DisplayBlobRectangle = true;
			this.dgClients.GridSettings = this.grs;
			this.dgClients.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgClients.HiddenFields")));
			this.dgClients.HideFieldsSetAsHidden = true;
			this.dgClients.Language = null;
			this.dgClients.Location = new System.Drawing.Point(9, 269);
			this.dgClients.MenuImageList = null;
			this.dgClients.Name = "dgClients";
			this.dgClients.NoOrderFields = null;
			this.dgClients.OrderingColumnDiffColor = true;
			this.dgClients.ReadOnly = true;
			this.dgClients.RowHeadersWidth = 25;
			this.dgClients.RowTemplate.Height = 17;
			this.dgClients.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgClients.ShowChecks = false;
			this.dgClients.ShowColProp = false;
			this.dgClients.ShowExport = false;
			this.dgClients.ShowZeros = true;
			this.dgClients.Size = new System.Drawing.Size(291, 331);
			this.dgClients.TabIndex = 19;
			this.dgClients.WrapTitle = false;
			// 
			// dgSettlements
			// 
			this.dgSettlements.AllowUserToAddRows = false;
			this.dgSettlements.AllowUserToDeleteRows = false;
			this.dgSettlements.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgSettlements.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgSettlements.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgSettlements.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgSettlements.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgSettlements.DisplayBlobRectangle = true;
			this.dgSettlements.GridSettings = this.grs;
			this.dgSettlements.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgSettlements.HiddenFields")));
			this.dgSettlements.HideFieldsSetAsHidden = true;
			this.dgSettlements.Language = null;
			this.dgSettlements.Location = new System.Drawing.Point(9, 98);
			this.dgSettlements.MenuImageList = null;
			this.dgSettlements.Name = "dgSettlements";
			this.dgSettlements.NoOrderFields = null;
			this.dgSettlements.OrderingColumnDiffColor = true;
			this.dgSettlements.ReadOnly = true;
			this.dgSettlements.RowHeadersWidth = 25;
			this.dgSettlements.RowTemplate.Height = 17;
			this.dgSettlements.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgSettlements.ShowChecks = false;
			this.dgSettlements.ShowColProp = false;
			this.dgSettlements.ShowExport = false;
			this.dgSettlements.ShowZeros = true;
			this.dgSettlements.Size = new System.Drawing.Size(291, 167);
			this.dgSettlements.TabIndex = 21;
			this.dgSettlements.WrapTitle = false;
			// 
			// dtpEnd
			// 
			this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpEnd.Location = new System.Drawing.Point(9, 64);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(102, 28);
			this.dtpEnd.TabIndex = 26;
			this.dtpEnd.UseShortTimeFormat = false;
			this.dtpEnd.Value = -1;
			// 
			// EndDateLabel
			// 
			this.EndDateLabel.ForeColor = System.Drawing.Color.Gainsboro;
			this.EndDateLabel.Int1 = 0;
			this.EndDateLabel.Location = new System.Drawing.Point(9, 41);
			this.EndDateLabel.Name = "EndDateLabel";
			this.EndDateLabel.pText1 = "";
			this.EndDateLabel.pText2 = "";
			this.EndDateLabel.pText3 = "";
			this.EndDateLabel.Size = new System.Drawing.Size(122, 17);
			this.EndDateLabel.TabIndex = 27;
			this.EndDateLabel.Text = "Към дата:";
			this.EndDateLabel.UseCompatibleTextRendering = true;
			// 
			// dlgRepAmountsWithSettlementTitle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1049, 680);
			this.Name = "dlgRepAmountsWithSettlementTitle";
			this.Text = "Справка по ликвидности";
			this.pnlLeftMenu.ResumeLayout(false);
			this.pnlLeftMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
			this.pnlRepPrevMain.ResumeLayout(false);
			this.pnlRepPrevMain.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgClients)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgSettlements)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
