/*
 * Lets the user pick a year from the calendar table and builds a GLA plan report for it on a
 * background worker. Loading the form fills the year combo, and choosing a year above zero enables
 * Load. Load disables the setup panel, shows the progress strip and starts the worker. The worker
 * runs the planning call for that year, reads the daily rows inside the narrowest shared date
 * window into localDataSet, and writes per-item sums of plan and actual GLA into each planning
 * row. On completion the UI is restored and, unless the run failed or was cancelled, localRecord
 * is shown in the grid with its saved column settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using System.Resources;
using pCommon;
using Repository;
using System.Collections.Specialized;
using System.Drawing.Printing;
using System.Linq;


namespace ima
{
	public class frmManageGLAPlan : frmChildBase
	{
		#region Local Variables

        /// <summary>
        /// Set before each run so that the first progress report, which carries the planning row
        /// count, becomes the bar's maximum rather than its value.
        /// </summary>
        private Boolean mClick = true;
        /// <summary>
        /// Daily calculation rows for the chosen window; the worker fills this before
        /// RunItemProductionPlan filters it per item.
        /// </summary>
        private System.Data.DataSet localDataSet;
		/// <summary>
		/// Result of the last worker run, written on the worker thread and read by the completion
		/// handler and Reload.
		/// </summary>
		private global::Utils.Definitions.TDataSetStruct localRecord;
        private pComponents.pCollapsePanel pcSetup;
        private pComponents.pLabel plRoll;
        private pComponents.pMultiColumnCombo pmcRoll;
        private pComponents.pButton pbLoad;
        private pComponents.pPanel pnlProgress_BG;
        private pComponents.pButton pbCancel;
        private pComponents.pBackgroundWorker backgroundWorker1;
        private pComponents.pProgressBar pbProgress_BG;
        private pComponents.pLabel plProgress;
        private pComponents.pPanel pnlProgress;
        private pComponents.pPanel pnlTopSeparator;
        private pComponents.pPanel pnlGrid;
        private pComponents.pDBGridViewSpecial_Ima2 pdpDBGridView1;
        private pComponents.pPanel pnlBottomSeparator;
        private System.ComponentModel.IContainer components = null;

        #endregion Local Variables

        #region Constructors&Destructors

        public frmManageGLAPlan()
        {
            this.InitializeComponent();
            // Set after InitializeComponent because the designer code assigns null to the grid
            // language.
            pdpDBGridView1.Language = pLanguageClass.lngMain;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructors&Destructors

        #region Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManageGLAPlan));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.pcSetup = new pComponents.pCollapsePanel();
            this.pbLoad = new pComponents.pButton();
            this.pmcRoll = new pComponents.pMultiColumnCombo();
            this.plRoll = new pComponents.pLabel();
            this.pnlProgress_BG = new pComponents.pPanel();
            this.pnlProgress = new pComponents.pPanel();
            this.pbProgress_BG = new pComponents.pProgressBar();
            this.pbCancel = new pComponents.pButton();
            this.plProgress = new pComponents.pLabel();
            this.backgroundWorker1 = new pComponents.pBackgroundWorker(this.components);
            this.pnlTopSeparator = new pComponents.pPanel();
            this.pnlGrid = new pComponents.pPanel();
            this.pdpDBGridView1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlBottomSeparator = new pComponents.pPanel();
            this.pcSetup.SuspendLayout();
            this.pnlProgress_BG.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pdpDBGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // pcSetup
            // 
            this.pcSetup.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pcSetup.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.pcSetup.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pcSetup.Controls.Add(this.pbLoad);
            this.pcSetup.Controls.Add(this.pmcRoll);
            this.pcSetup.Controls.Add(this.plRoll);
            this.pcSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcSetup.FullHeight = 90;
            this.pcSetup.FullWidth = 200;
            this.pcSetup.Int1 = 0;
            this.pcSetup.Int2 = 0;
            this.pcSetup.Int3 = 0;
            this.pcSetup.Int4 = 0;
            this.pcSetup.Location = new System.Drawing.Point(3, 3);
            this.pcSetup.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pcSetup.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pcSetup.Name = "pcSetup";
            this.pcSetup.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pcSetup.Size = new System.Drawing.Size(921, 90);
            this.pcSetup.Str1 = null;
            this.pcSetup.Str2 = null;
            this.pcSetup.Str3 = null;
            this.pcSetup.Str4 = null;
            this.pcSetup.TabIndex = 1;
            this.pcSetup.Title = "Load";
            this.pcSetup.TitleAntiAlias = false;
            this.pcSetup.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcSetup.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pcSetup.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.pcSetup.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // pbLoad
            // 
            this.pbLoad.Enabled = false;
            this.pbLoad.Location = new System.Drawing.Point(314, 54);
            this.pbLoad.Name = "pbLoad";
            this.pbLoad.Size = new System.Drawing.Size(75, 22);
            this.pbLoad.TabIndex = 5;
            this.pbLoad.Text = "Load";
            this.pbLoad.UseVisualStyleBackColor = true;
            this.pbLoad.Click += new System.EventHandler(this.pbLoad_Click);
            // 
            // pmcRoll
            // 
            this.pmcRoll.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pmcRoll.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pmcRoll.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pmcRoll.columnNames")));
            this.pmcRoll.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pmcRoll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pmcRoll.FormattingEnabled = true;
            this.pmcRoll.Location = new System.Drawing.Point(12, 54);
            this.pmcRoll.Name = "pmcRoll";
            this.pmcRoll.Size = new System.Drawing.Size(296, 22);
            this.pmcRoll.TabIndex = 2;
            this.pmcRoll.SelectedIndexChanged += new System.EventHandler(this.pmcRoll_SelectedIndexChanged);
            // 
            // plRoll
            // 
            this.plRoll.AutoSize = true;
            this.plRoll.Int1 = 0;
            this.plRoll.Location = new System.Drawing.Point(12, 33);
            this.plRoll.Name = "plRoll";
            this.plRoll.pText1 = "";
            this.plRoll.pText2 = "";
            this.plRoll.pText3 = "";
            this.plRoll.Size = new System.Drawing.Size(54, 18);
            this.plRoll.TabIndex = 1;
            this.plRoll.Text = "GLA plan";
            this.plRoll.UseCompatibleTextRendering = true;
            // 
            // pnlProgress_BG
            // 
            this.pnlProgress_BG.BackColor = System.Drawing.Color.FromArgb(200, 210, 225);
            this.pnlProgress_BG.Controls.Add(this.pnlProgress);
            this.pnlProgress_BG.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlProgress_BG.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.pnlProgress_BG.GradientEndColor = System.Drawing.Color.FromArgb(200, 210, 225);
            this.pnlProgress_BG.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pnlProgress_BG.Location = new System.Drawing.Point(3, 473);
            this.pnlProgress_BG.Name = "pnlProgress_BG";
            this.pnlProgress_BG.Padding = new System.Windows.Forms.Padding(1);
            this.pnlProgress_BG.Size = new System.Drawing.Size(921, 41);
            this.pnlProgress_BG.TabIndex = 2;
            this.pnlProgress_BG.Visible = false;
            // 
            // pnlProgress
            // 
            this.pnlProgress.Controls.Add(this.pbProgress_BG);
            this.pnlProgress.Controls.Add(this.pbCancel);
            this.pnlProgress.Controls.Add(this.plProgress);
            this.pnlProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProgress.Gradient = true;
            this.pnlProgress.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.pnlProgress.GradientEndColor = System.Drawing.Color.FromArgb(200, 210, 225);
            this.pnlProgress.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pnlProgress.Location = new System.Drawing.Point(1, 1);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(919, 39);
            this.pnlProgress.TabIndex = 3;
            // 
            // pbProgress_BG
            // 
            this.pbProgress_BG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbProgress_BG.Location = new System.Drawing.Point(693, 13);
            this.pbProgress_BG.Name = "pbProgress_BG";
            this.pbProgress_BG.Size = new System.Drawing.Size(136, 15);
            this.pbProgress_BG.TabIndex = 7;
            // 
            // pbCancel
            // 
            this.pbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCancel.Location = new System.Drawing.Point(835, 8);
            this.pbCancel.Name = "pbCancel";
            this.pbCancel.Size = new System.Drawing.Size(75, 23);
            this.pbCancel.TabIndex = 6;
            this.pbCancel.Text = "Cancel";
            this.pbCancel.UseVisualStyleBackColor = true;
            this.pbCancel.Click += new System.EventHandler(this.pbCancel_Click);
            // 
            // plProgress
            // 
            this.plProgress.BackColor = System.Drawing.Color.Transparent;
            this.plProgress.Int1 = 0;
            this.plProgress.Location = new System.Drawing.Point(3, 7);
            this.plProgress.Name = "plProgress";
            this.plProgress.pText1 = "";
            this.plProgress.pText2 = "";
            this.plProgress.pText3 = "";
            this.plProgress.Size = new System.Drawing.Size(100, 23);
            this.plProgress.TabIndex = 8;
            this.plProgress.Text = "Progress";
            this.plProgress.UseCompatibleTextRendering = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // pnlTopSeparator
            // 
            this.pnlTopSeparator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopSeparator.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTopSeparator.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTopSeparator.Location = new System.Drawing.Point(3, 93);
            this.pnlTopSeparator.Name = "pnlTopSeparator";
            this.pnlTopSeparator.Size = new System.Drawing.Size(921, 3);
            this.pnlTopSeparator.TabIndex = 3;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.pdpDBGridView1);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGrid.Location = new System.Drawing.Point(3, 96);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(921, 377);
            this.pnlGrid.TabIndex = 4;
            // 
            // pdpDBGridView1
            // 
            this.pdpDBGridView1.AllowUserToAddRows = false;
            this.pdpDBGridView1.AllowUserToDeleteRows = false;
            this.pdpDBGridView1.BackgroundColor = System.Drawing.Color.Silver;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pdpDBGridView1.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.pdpDBGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pdpDBGridView1.DefaultCellStyle = defaultCellStyle;
            this.pdpDBGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdpDBGridView1.GridSettings = this.grs;
            this.pdpDBGridView1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pdpDBGridView1.HiddenFields")));
            this.pdpDBGridView1.Language = null;
            this.pdpDBGridView1.Location = new System.Drawing.Point(0, 0);
            this.pdpDBGridView1.MenuImageList = null;
            this.pdpDBGridView1.MultiSelect = false;
            this.pdpDBGridView1.Name = "pdpDBGridView1";
            this.pdpDBGridView1.NoOrderFields = null;
            this.pdpDBGridView1.OrderingColumnDiffColor = true;
            this.pdpDBGridView1.ReadOnly = true;
            this.pdpDBGridView1.RowTemplate.Height = 17;
            this.pdpDBGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pdpDBGridView1.ShowChecks = false;
            this.pdpDBGridView1.ShowColProp = true;
            this.pdpDBGridView1.Size = new System.Drawing.Size(921, 377);
            this.pdpDBGridView1.TabIndex = 7;
            this.pdpDBGridView1.WrapTitle = false;
            this.pdpDBGridView1.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pdpDBGridView1_pOnPropChangeClick);
            // 
            // pnlBottomSeparator
            // 
            this.pnlBottomSeparator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomSeparator.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlBottomSeparator.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlBottomSeparator.Location = new System.Drawing.Point(3, 470);
            this.pnlBottomSeparator.Name = "pnlBottomSeparator";
            this.pnlBottomSeparator.Size = new System.Drawing.Size(921, 3);
            this.pnlBottomSeparator.TabIndex = 5;
            // 
            // frmManageGLAPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 517);
            this.Controls.Add(this.pnlBottomSeparator);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlTopSeparator);
            this.Controls.Add(this.pnlProgress_BG);
            this.Controls.Add(this.pcSetup);
            this.Name = "frmManageGLAPlan";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "GLA plan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManageStockTUFill_FormClosing);
            this.Load += new System.EventHandler(this.frmManageStockTUFill_Load);
            this.pcSetup.ResumeLayout(false);
            this.pcSetup.PerformLayout();
            this.pnlProgress_BG.ResumeLayout(false);
            this.pnlProgress.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pdpDBGridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer

        #region Form Events

        private void frmManageStockTUFill_Load(object sender, EventArgs e)
		{
            // Porocilo is the last day of month mben in each year; for example, year 2020 with
            // mben 3 gives MAKEDATE 2020-01-01 plus 2 months, so LAST_DAY returns 2020-03-31, and
            // that text is then translated for display.
            global::Utils.Definitions.TDataSetStruct localRecord = DBUtils.GetDataSet("select Year, LAST_DAY(MAKEDATE(Year, 1) + INTERVAL PCalendar.mben - 1 MONTH)  as Porocilo from PCalendar group by Year ");

            foreach (DataRow lR in localRecord.dataSet.Tables[0].Rows)
            {
                lR["Porocilo"] = pLanguageClass.lngMain.TranslateOneValue(lR["Porocilo"].ToString());
            }

            // Year is the stored value later read by ComboSelValue, and Porocilo is the shown
            // text.
            Functions.FillMultiColumnCombo(pmcRoll, "Year", "Porocilo", localRecord.dataSet, false, false);


		}
		private void pbLoad_Click(object sender, EventArgs e)
		{
            mClick = true;
            pcSetup.Enabled = false;
            pnlProgress_BG.Visible = true;
            // Temporary maximum; the worker's first report replaces it with the planning row
            // count.
            pbProgress_BG.Maximum = 100;

            backgroundWorker1.RunWorkerAsync();
		}
        private struct ReportGLAPlan
        {
            public Double GlaPlan;
            public Double GlaReal;
        }
        private ReportGLAPlan RunItemProductionPlan(string Item)
        {
            ReportGLAPlan GLAOne;
            GLAOne = new ReportGLAPlan { GlaPlan = 0, GlaReal = 0 };

            // Single quotes are doubled so the item code stays a literal inside the DataTable
            // filter expression. An item with no matching rows returns zero for both sums.
            DataRow[] localRecord = localDataSet.Tables[0].Select("Sifra_Artikla = '" + Item.Replace("'", "''") + "'");
            foreach (DataRow row in localRecord)
            {
                GLAOne.GlaPlan = GLAOne.GlaPlan + System.Convert.ToDouble(row["GLA_Plan"]);
                GLAOne.GlaReal = GLAOne.GlaReal + System.Convert.ToDouble(row["GLA_Rek"]);
            }

            return GLAOne;
        }
        private global::Utils.Definitions.TDataSetStruct RunItemProductionPlan_BGWork(DoWorkEventArgs e)
        {
            global::Utils.Definitions.TDataSetStruct localRecord = DBUtils.GetDataSet("PCalendar_RunItemPlanning " + Functions.ComboSelValue(pmcRoll).ToString());
            int iFrom = 0;
            int iTo = 99999999;
            // Any non-zero result from the planning call is returned as is, which skips the day
            // data and the sums.
            if (localRecord.BasePackage.Result != 0)
                return localRecord;

            // Keeps the overlap of all rows' ranges, meaning the largest start and the smallest
            // end; ranges 10–40 and 20–50 give 20 to 40. With no rows the bounds stay 0 and
            // 99999999.
            foreach (DataRow row in localRecord.dataSet.Tables[0].Rows)
            {
                if (System.Convert.ToInt32(row["Ime_od_Dat"]) > iFrom)
                    iFrom = System.Convert.ToInt32(row["Ime_od_Dat"]);
                if (System.Convert.ToInt32(row["Ime_do_Dat"]) < iTo)
                    iTo = System.Convert.ToInt32(row["Ime_do_Dat"]);
            }

            // This first report sends the row count, which ProgressChanged takes as the maximum
            // while mClick is set.
            backgroundWorker1.ReportProgress(localRecord.dataSet.Tables[0].Rows.Count);

            int ictr = 0;
            localDataSet = DBUtils.GetDataSet(string.Format("Select  PM_CALC_DAY5.Plan_Termin, PM_CALC_DAY5.Sifra_Artikla, PM_CALC_DAY5.PostavnoMesto_ID, PM_CALC_DAY5.Uskladitev_ID, PM_CALC_DAY5.Porabljeno,PM_CALC_DAY5.Datum,PM_CALC_DAY5.GLA_Plan, PM_CALC_DAY5.GLA_Rek FROM PM_CALC_DAY5 WHERE Datum >= {0} AND Datum <= {1} Order by Sifra_Artikla", iFrom, iTo)).dataSet;
            ReportGLAPlan GLAOne;

            foreach (DataRow row in localRecord.dataSet.Tables[0].Rows)
            {
                // A result of -1 marks cancellation so the completion handler skips Reload; rows
                // processed before the break keep their new values.
                if (backgroundWorker1.CancellationPending)
                { localRecord.BasePackage.Result = -1; break; }


                GLAOne = RunItemProductionPlan(row["Item"].ToString());
                row["GLA_Rek"] = GLAOne.GlaReal;
                row["GLA_Plan"] = GLAOne.GlaPlan;

                row["GLA_Saldo_$_Plan"] = System.Convert.ToDouble(row["GLA_Storno_plan"]) - System.Convert.ToDouble(row["GLA_Rek"]);
                row["GLA_Saldo_$_Real"] = System.Convert.ToDouble(row["GLA_Storno_Real"]) - System.Convert.ToDouble(row["GLA_Plan"]);


                // Reports 0, 1, 2 and so on, so the bar tracks rows done against the count sent
                // earlier.
                backgroundWorker1.ReportProgress(ictr++);
            }

            return localRecord;
        }


        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Kept in the field rather than e.Result, so the completion handler and Reload read it
            // directly.
            localRecord = RunItemProductionPlan_BGWork(e);
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (mClick)
            {
                mClick = false;
                pbProgress_BG.Maximum = e.ProgressPercentage;
            }
            pbProgress_BG.Value  = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The setup panel is re-enabled before the error check, so the form stays usable after
            // a failure.
            pcSetup.Enabled = true;
            pnlProgress_BG.Visible = false;
            if (e.Error != null)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("frmManageGLAPlan#backgroundWorker1_RunWorkerCompleted - " + e.Error.Message);
                return;
            }
            // Apart from an error, only -1 suppresses the reload, so a non-zero result from the
            // planning call still reaches the grid.
            if (localRecord.BasePackage.Result != -1)
                Reload();
        }
		private void pbCancel_Click(object sender, EventArgs e)
		{
                // Only requests cancellation; the worker stops at its next per-row check.
                backgroundWorker1.CancelAsync();

		}
		private void Reload()
		{
			// Saved column settings are applied before Setup binds the data.
			GridFunctions.GetGridProperties(pdpDBGridView1, this.Name);
            pdpDBGridView1.Setup(localRecord.dataSet, "HIDDEN", GV.gv.UserData.HeadersMultiline);
			pdpDBGridView1.Focus();
		}
		private void pmcRoll_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Load stays disabled until a year above zero is selected.
			pbLoad.Enabled = (Functions.ComboSelValue(pmcRoll) > 0);
		}


		private void frmManageStockTUFill_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Saves column settings under the form name, the same key Reload reads them from.
			GridFunctions.SaveGridProperties(pdpDBGridView1, this.Name);
		}
		private void pdpDBGridView1_pOnPropChangeClick(object Sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(pdpDBGridView1, this.Name);
		}
        #endregion
    }
}
