/*
 * Shows the account rows behind one result-balance header for a date range in a read-only grid,
 * and prints them through a report template. InitializeData stores the range, the account list and
 * the header paths, then calls GetData, which widens the list for comparative headers and runs one
 * query. Back in InitializeData, rows are dropped or sign-flipped by header path, the rest are
 * summed, and the total is added to the label. BtnPrintClick registers the same DataSet, so it
 * prints what InitializeData last loaded and filtered.
 */
using System;
using System.Windows.Forms;
using FastReport;
using System.Data;
using System.Linq;
using Utils;
using System.Drawing;
using DatabaseUtils;
using System.ComponentModel;
using Utils.Definitions;
using System.Collections.Specialized;

namespace ima
{
	public class dlgBalanceResultDetails : Repository.dlgBase
	{
		//Private members
		private pComponents.pPanel pPanel5;
		private pComponents.pDBGridViewSpecial_Ima2 dgvBalanceResult;
		private pComponents.pPanel pPanel2;
		private pComponents.pCollapsePanel pCollapsePanel2;
		public pComponents.pLabel lblBalanceResultName;
		private pComponents.pButton btnPrint;

		//public members
		public int DBegin = -1;
		public int DEnd = -1;
		/// <summary>
		/// Comma-separated list written as-is into the query's IN clause; GetData appends
		/// comparative paths to it.
		/// </summary>
		public string glaIDList = "";

		private string HeaderBalanceCommPath = "";
        private string HeaderNetosCommPath = "";
		private string HeaderBalanceID = "";
		/// <summary>
		/// Last query result, shared by the grid and the printout.
		/// </summary>
		private TDataSetStruct DataSet = new TDataSetStruct();
        private string headerComaprativePath2 = "";
        private string headerComaprativePath = "";

		private System.ComponentModel.IContainer components = null;

        public dlgBalanceResultDetails()
        {
            InitializeComponent();
            dgvBalanceResult.Language = pLanguageClass.lngMain;
        }

        internal void InitializeData(int pIntBgnDate, int pIntEnddate, string pGlaIDList, 
            string pHeaderCommPath, string pHeaderBalanceID, string pHeaderNetosCommPath,
            string pHeaderComaprativePath2, string pHeaderComaprativePath)
        {
			// Any exception ends setup silently, so the label keeps its old text if the failure
			// comes before its update.
			try
			{
				DBegin = pIntBgnDate;
				DEnd = pIntEnddate;
				glaIDList = pGlaIDList;

				HeaderBalanceCommPath = pHeaderCommPath;
				HeaderNetosCommPath = pHeaderNetosCommPath;
				HeaderBalanceID = pHeaderBalanceID;
                this.headerComaprativePath2 = pHeaderComaprativePath2;
                this.headerComaprativePath = pHeaderComaprativePath;
                // Sum of kept rows after any sign flip, e.g. kept amounts 100 and a flipped 30
                // give 100 + (-30) = 70; the label shows its absolute value.
                decimal sum = new decimal(0);

				DataSet = GetData();
				// Result 0 is success; any other value only logs the message and leaves the grid
				// unbound.
				if (DataSet.BasePackage.Result == 0)
				{
					foreach (DataRow dr in DataSet.dataSet.Tables[0].Rows)
					{
						//Ако и двата начални салда са 0 - трия реда (ред от резултатен баланс, който има сметки, но нямам ние обороти по тях)
						if (FinFunc.GetObjValDouble(dr["DEBIT"], 0) == 0
							&& FinFunc.GetObjValDouble(dr["CREDIT"], 0) == 0)
						{
							// continue is needed after Delete because a deleted row's values can
							// no longer be read.
							dr.Delete();
							continue;
						}

						// For the C headers, rows under the second comparative path are dropped
						// and rows under the first are negated; the D branch below swaps the two
						// paths.
						if ((HeaderNetosCommPath == "2AC")
							|| (HeaderNetosCommPath == "2BC")
							|| (HeaderNetosCommPath == "2CC"))
						{
							// Membership is tested against the whole entries of the comma-separated
							// list, so "12" does not match inside "112".
							if (PathInList(headerComaprativePath2, dr["COMM_PATH"].ToString()))
							{
								dr.Delete();
								continue;
							}

							if (PathInList(headerComaprativePath, dr["COMM_PATH"].ToString()))
								dr["BalanceAmount"] = -FinFunc.GetObjValDecimal(dr["BalanceAmount"], 0);
						};

						//Дали съм изведен в завпетия резултатен баланс?
						if ((HeaderNetosCommPath == "2AD")
							|| (HeaderNetosCommPath == "2BD")
							|| (HeaderNetosCommPath == "2CD"))
						{
							if (PathInList(headerComaprativePath, dr["COMM_PATH"].ToString()))
							{
								dr.Delete();
								continue;
							}

							if (PathInList(headerComaprativePath2, dr["COMM_PATH"].ToString()))
								dr["BalanceAmount"] = -FinFunc.GetObjValDecimal(dr["BalanceAmount"], 0);
						}

						sum += FinFunc.GetObjValDecimal(dr["BalanceAmount"], 0);
					}

					// The grid is bound only after the loop, so it sees the deleted and negated
					// rows as edited.
					dgvBalanceResult.Setup(DataSet.dataSet, "COMM_PATH", GV.gv.UserData.HeadersMultiline);
					dgvBalanceResult.Columns["DescrHier"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

				}
				else
				{
					FileUtils.WriteInLogIMA("SQL-Грешка при зареждане на данни: " + DataSet.BasePackage.LogMessage);
				}

                dgvBalanceResult.Focus();
                // The text is appended, so each call adds another sum suffix.
                this.lblBalanceResultName.Text = this.lblBalanceResultName.Text + " - " + pLanguageClass.lngMain.TranslateOneValue("Сума") + " " + Functions.MakeDouble( Math.Abs(sum));
			}
            catch {}
        }

        private static bool PathInList(string list, string path)
        {
            // Prefixing "" turns a null list into an empty one. Entries are trimmed and compared
            // whole, e.g. list "12, 34" matches "34" but not "112".
            return ("" + list).Split(',').Any(p => p.Trim() == path);
        }

        /// <summary>
        /// Appends the comparative path to the glaIDList field itself, e.g. "5,6" plus "9" gives
        /// "5,6,9"; an empty list is replaced by the path.
        /// </summary>
        private TDataSetStruct GetData()
        {
            string SQL = "";

            if (((HeaderNetosCommPath == "2AC")
                  || (HeaderNetosCommPath == "2BC")
                  || (HeaderNetosCommPath == "2CC")))
            {
                //Ако търся отчет от продължения отчет - добавям хедерите от първия
                if (glaIDList == "")
                    glaIDList = headerComaprativePath;
                else if (headerComaprativePath != "")
                    glaIDList = glaIDList + "," + headerComaprativePath;
            }

            if (((HeaderNetosCommPath == "2AD")
                  || (HeaderNetosCommPath == "2BD")
                  || (HeaderNetosCommPath == "2CD")))
            {
                //Ако търся отчет от продължения отчет - добавям хедерите от първия
                if (glaIDList == "")
                    glaIDList = headerComaprativePath2;
                else if (headerComaprativePath2 != "")
                    glaIDList = glaIDList + "," + headerComaprativePath2;
            }

            string SqlMain;
            SqlMain = @"
Select cast(Descr as char) as DescrHier, BalanceAmount, gla.COMM_PATH, 
		 cast(null as decimal(16,2)) as Currency, 
		 gla.DEBIT, gla.CREDIT,  gla.ID
 from gl_accounts gla where 
 gla.REPORT_END_DATE in ('00000000', 0) and gla.INTERNAL_CODE in
			            
(SELECT gl_accounts.INTERNAL_CODE FROM gl_agg_bal_amounts gaba
Inner join gl_accounts on gaba.GLAIntCode = gl_accounts.ID
Inner join cfg_rep_num_details on gaba.REPNUMIntCode = cfg_rep_num_details.ID

WHERE DATE_FROM = '{0}' AND DATE_TO = '{1}' 
 AND cfg_rep_num_details.INTERNAL_CODE IN ({2})
 )
ORDER BY COMM_PATH	
";
			// {0} and {1} become quoted dates, {2} the raw comma list inside IN (...).
			SQL = string.Format(SqlMain, DBegin, DEnd, glaIDList);

			return DBUtils.GetDataSet(SQL);
        }

        void BtnPrintClick(object sender, EventArgs e)
        {
            // The wait dialog stays up while the template loads and is closed before the preview;
            // finally disposes it even if loading throws.
            dlgLoadDataMsg d = new dlgLoadDataMsg();
            try
            {
                d.Show();
                d.Refresh();
                Report report = new Report();
                // The template reads the data as "balance"; txtDate and txtBalanceName are filled
                // only if the template has them.
                report.Load(Functions.ReportPath() + "AllBalanceDetails.frx");
                report.RegisterData(DataSet.dataSet, "balance");
                TextObject txt = (TextObject)report.FindObject("txtDate");
                if (txt != null)
                    txt.Text = gf.IntToDate(DBegin).ToShortDateString() + " - " + gf.IntToDate(DEnd).ToShortDateString();
                txt = (TextObject)report.FindObject("txtBalanceName");
                if (txt != null)
                    txt.Text = lblBalanceResultName.Text;


                d.Close();
                PrintReports.StartReportWithOption(report, true, ModifierKeys);
            }
            finally
            {
                d.Dispose();
            }
        }

		#region Designer
		protected override void Dispose(bool disposing)
		{
			if (disposing && ( components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Hides btnOK, adds the print button to the bottom panel and wires its click to
		/// BtnPrintClick.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBalanceResultDetails));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pPanel5 = new pComponents.pPanel();
            this.dgvBalanceResult = new pComponents.pDBGridViewSpecial_Ima2();
			this.pPanel2 = new pComponents.pPanel();
			this.pCollapsePanel2 = new pComponents.pCollapsePanel();
            this.lblBalanceResultName = new pComponents.pLabel();
			this.btnPrint = new pComponents.pButton();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvBalanceResult)).BeginInit();
			this.pCollapsePanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.btnPrint);
			this.pPanel1.Location = new System.Drawing.Point(0, 390);
			this.pPanel1.Size = new System.Drawing.Size(693, 36);
			this.pPanel1.Controls.SetChildIndex(this.btnPrint, 0);
			this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
			this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
			this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
			// 
			// btnOK
			// 
			this.btnOK.Visible = false;
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(493, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "spravka.png");
			this.imlGridMenu.Images.SetKeyName(1, "pencil.png");
			this.imlGridMenu.Images.SetKeyName(2, "deleteHS.png");
			this.imlGridMenu.Images.SetKeyName(3, "keep.png");
			this.imlGridMenu.Images.SetKeyName(4, "history.png");
			// 
			// pPanel5
			// 
			this.pPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pPanel5.Controls.Add(this.dgvBalanceResult);
			this.pPanel5.Controls.Add(this.pPanel2);
			this.pPanel5.Controls.Add(this.pCollapsePanel2);
			this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel5.Location = new System.Drawing.Point(0, 0);
			this.pPanel5.Name = "pPanel5";
			this.pPanel5.Padding = new System.Windows.Forms.Padding(5);
			this.pPanel5.Size = new System.Drawing.Size(697, 387);
			this.pPanel5.TabIndex = 11;
			// 
			// dgvBalanceResult
			// 
			this.dgvBalanceResult.AllowUserToAddRows = false;
			this.dgvBalanceResult.AllowUserToDeleteRows = false;
			this.dgvBalanceResult.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvBalanceResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvBalanceResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvBalanceResult.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvBalanceResult.DisplayBlobRectangle = true;
			this.dgvBalanceResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvBalanceResult.GridSettings = grsWhite;
			this.dgvBalanceResult.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvBalanceResult.HiddenFields")));
			this.dgvBalanceResult.HideFieldsSetAsHidden = true;
			this.dgvBalanceResult.Language = null;
			this.dgvBalanceResult.Location = new System.Drawing.Point(5, 69);
			this.dgvBalanceResult.MenuImageList = null;
			this.dgvBalanceResult.MultiSelect = false;
			this.dgvBalanceResult.Name = "dgvBalanceResult";
			this.dgvBalanceResult.NoOrderFields = "DEBIT;CURRENCY;CREDIT;ID";
			this.dgvBalanceResult.OrderingColumnDiffColor = false;
			this.dgvBalanceResult.ReadOnly = true;
			this.dgvBalanceResult.RowTemplate.Height = 17;
			this.dgvBalanceResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvBalanceResult.ShowChecks = false;
			this.dgvBalanceResult.ShowColProp = true;
			this.dgvBalanceResult.ShowExport = true;
			this.dgvBalanceResult.ShowZeros = false;
			this.dgvBalanceResult.Size = new System.Drawing.Size(687, 313);
			this.dgvBalanceResult.TabIndex = 6;
			this.dgvBalanceResult.WrapTitle = false;
			// 
			// pPanel2
			// 
			this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel2.Location = new System.Drawing.Point(5, 64);
			this.pPanel2.Name = "pPanel2";
			this.pPanel2.Size = new System.Drawing.Size(687, 5);
			this.pPanel2.TabIndex = 5;
			// 
			// pCollapsePanel2
			// 
			this.pCollapsePanel2.CanCollapse = false;
			this.pCollapsePanel2.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.pCollapsePanel2.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.pCollapsePanel2.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pCollapsePanel2.Controls.Add(this.lblBalanceResultName);
			this.pCollapsePanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.pCollapsePanel2.FullHeight = 79;
			this.pCollapsePanel2.FullWidth = 200;
			this.pCollapsePanel2.Int1 = 0;
			this.pCollapsePanel2.Int2 = 0;
			this.pCollapsePanel2.Int3 = 0;
			this.pCollapsePanel2.Int4 = 0;
			this.pCollapsePanel2.Location = new System.Drawing.Point(5, 5);
			this.pCollapsePanel2.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.pCollapsePanel2.Name = "pCollapsePanel2";
			this.pCollapsePanel2.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pCollapsePanel2.Size = new System.Drawing.Size(687, 59);
			this.pCollapsePanel2.Str1 = null;
			this.pCollapsePanel2.Str2 = null;
			this.pCollapsePanel2.Str3 = null;
			this.pCollapsePanel2.Str4 = null;
			this.pCollapsePanel2.TabIndex = 2;
			this.pCollapsePanel2.Title = "";
			this.pCollapsePanel2.TitleAntiAlias = false;
            this.pCollapsePanel2.TitleFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pCollapsePanel2.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pCollapsePanel2.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// lblBalanceResultName
			// 
			this.lblBalanceResultName.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblBalanceResultName.Int1 = 0;
			this.lblBalanceResultName.Location = new System.Drawing.Point(7, 31);
			this.lblBalanceResultName.Name = "lblBalanceResultName";
			this.lblBalanceResultName.pText1 = "";
			this.lblBalanceResultName.pText2 = "";
			this.lblBalanceResultName.pText3 = "";
			this.lblBalanceResultName.Size = new System.Drawing.Size(653, 17);
			this.lblBalanceResultName.TabIndex = 0;
			this.lblBalanceResultName.Text = "Пореден номер | Наименование на сметка";
			this.lblBalanceResultName.UseCompatibleTextRendering = true;
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.Image = ((System.Drawing.Image)(Properties.Resources.Printer));
			this.btnPrint.Location = new System.Drawing.Point(366, 4);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(121, 28);
			this.btnPrint.TabIndex = 7;
			this.btnPrint.Text = "ПЕЧАТ";
			this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.BtnPrintClick);
			// 
			// dlgBalanceResultDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(693, 426);
			this.ControlBox = true;
			this.Controls.Add(this.pPanel5);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgBalanceResultDetails";
			this.SaveSettings = true;
            this.Text = "Резултатен баланс - детайли";
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pPanel5, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvBalanceResult)).EndInit();
			this.pCollapsePanel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
