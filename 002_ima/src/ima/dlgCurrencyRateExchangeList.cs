/*
 * A dialog that shows the exchange rates of one currency against a second currency picked in a
 * combo, over a date range, as a grid and a chart. Setup fills the combos, stores the currency id
 * and does the first load. While it runs, isFromSetup stops the combo change events from reloading
 * too early. CheckAndRead queries adm_currency_rate and binds the grid to the result. It also
 * builds dtData, an ascending copy with a DateTime column, which FillChart plots. Support users
 * also get a button that deletes the currency's rates and imports them again.
 */
#pragma warning disable 1591
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms.DataVisualization.Charting;

using ima;
using DatabaseUtils;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima {
  #region ---class--- dlgCurrencyRateExchange
    /// <summary>
    /// Переглеяд курсів валют
    /// </summary>
    public class dlgCurrencyRateExchangeList : Repository.dlgBase {
        /// <summary>
        /// Rebuilt on every successful CheckAndRead; only the chart reads it, while the grid is
        /// bound to the query's own dataset.
        /// </summary>
        private DataTable dtData;
        /// <summary>
        /// Set by Setup and used both in the rate query and in the delete done by the reload
        /// button; -1 until Setup runs.
        /// </summary>
        public int CurrencyID = -1;
        public string CurrencyName = "";
        /// <summary>
        /// Guard flag: while true, the combo change handlers skip reloading and redrawing;
        /// FillChart also clears it.
        /// </summary>
        public bool isFromSetup = false;


        #region --- constructor ---

        public dlgCurrencyRateExchangeList() {
            InitializeComponent();
            grdRates.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(tsMain);
        }

        /// <summary>
        /// The flag is raised first, so that setting the chart type and the first list entry does
        /// not run CheckAndRead before CurrencyID is set. One explicit load follows at the end.
        /// </summary>
        public void Setup(int currencyID) {
            isFromSetup = true;
            SysEnums.Fill_ChartType(cbxChartType, false, false, false);
            Functions.SetComboValueString(cbxChartType, SysEnums.seChartType.ct_line.ToString());


            CurrencyID = currencyID;

            // The second-currency list comes from adm_currency_rate rows whose currency id is 0;
            // its selected value is the second currency id in the query.
            Functions.FillMultiColumnCombo(cbbCurrencyRateList, "code", "adm_currency_rate", "currate_currency_id = 0");
            cbbCurrencyRateList.SelectedIndex = 0;

            // -1 means there is no grid row to go back to after loading.
            CheckAndRead(-1);
            isFromSetup = false;
        }

        #endregion


        #region --- private ---
        /// <summary>
        /// Dates are integers built as year*10000 + month*100 + day. If either one is unset (-1) or
        /// the range is empty or reversed, the range becomes the server's current year, e.g. 2024
        /// gives 20240101 to 20241231, inclusive. On a failed query the error is logged, and the
        /// grid and chart keep their old content.
        /// </summary>
        private void CheckAndRead(int pCurrentID) {
            if (dtpDateTo.Value == -1 || dtpDateFrom.Value == -1 || (dtpDateFrom.Value >= dtpDateTo.Value)) {
                dtpDateFrom.Value = (GV.gv.ServerDate.date.Year * 10000) + 101;
                dtpDateTo.Value = (GV.gv.ServerDate.date.Year * 10000) + 1231;
            }

            // The values are formatted straight into the SQL text; rows come back newest first.
            string sqlText = string.Format(@"
	SELECT
		c.currate_value AS 'adm_currency_rate.currate_value',
		c.currate_date_value_format as 'adm_currency_rate.currate_date_value_format'
    FROM adm_currency_rate AS c  
    where c.currate_currency_id = {0} and c.currate_value_currency2_id = {1}
          and c.currate_date_value_format >= {2} 
          and c.currate_date_value_format <= {3}
	ORDER BY 
		c.currate_date_value_format desc", CurrencyID, Functions.ComboSelValue(cbbCurrencyRateList), dtpDateFrom.Value, dtpDateTo.Value);
            TDataSetStruct ds = DBUtils.GetDataSet(sqlText);
            if (ds.BasePackage.Result == 0) {
                // An empty filter with a sort on the date integer, then ToTable, gives a copy in
                // ascending order, so the chart runs chronologically.
                DataView dw = new DataView(ds.dataSet.Tables[0], "", "adm_currency_rate.currate_date_value_format", DataViewRowState.CurrentRows);
                dtData = dw.ToTable();
                // The chart's X axis needs real DateTime values, so each integer date is converted
                // into this extra column.
                dtData.Columns.Add("tmp.date", typeof(DateTime));
                foreach (DataRow row in dtData.Rows) {
                    row["tmp.date"] = gf.IntToDate(Convert.ToInt32(row["adm_currency_rate.currate_date_value_format"]));
                }

                // Saved column settings are loaded before the grid is set up again; FormClosing
                // saves them back.
                GridFunctions.GetGridProperties(grdRates, this.Name);

                // The grid keeps the query's descending order, with the date column passed as its
                // key column.
                grdRates.Setup(ds.dataSet, "adm_currency_rate.currate_date_value_format", GV.gv.UserData.HeadersMultiline);
                grdRates.Columns["adm_currency_rate.currate_value"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // pCurrentID is matched against the date column, so the refresh handlers pass
                // grdRates.CurrentID to keep the user on the same row.
                if (pCurrentID != -1) {
                    grdRates.Locate("adm_currency_rate.currate_date_value_format", pCurrentID);
                }

                FillChart();
            } else {
                FileUtils.WriteInLogIMA("RateExchange Chart CheckAndRead ERROR:" + ds.BasePackage.LogMessage);
            }
        }

        private void grdRates_pOnPropChangeClick(object sender, EventArgs e) {//setup grid
            GridFunctions.EditGridProperties(grdRates, this.Name);
        }

        private void grdRates_RefreshRequested(object sender, EventArgs e) {
            CheckAndRead(grdRates.CurrentID);
        }

        private void dlgCurrencyRateExchangeList_FormClosing(object sender, FormClosingEventArgs e) {
            GridFunctions.SaveGridProperties(grdRates, this.Name);
        }

        /// <summary>
        /// Resets the period to the server's current year and adds the currency name to the title.
        /// Any exception from selecting the first entry, for example on an empty list, is ignored.
        /// </summary>
        private void dlgCurrencyRateExchangeList_Load(object sender, EventArgs e) {
            dtpDateFrom.Value = (GV.gv.ServerDate.date.Year * 10000) + 101;
            dtpDateTo.Value = (GV.gv.ServerDate.date.Year * 10000) + 1231;
            this.Text = this.Text + " -> " + CurrencyName;
            // The delete-and-import button is shown only to support users.
            tsbReloadRates.Visible = GV.gv.UserData.isSupport;
            try {
                cbbCurrencyRateList.SelectedIndex = 0;
            } catch { }
        }

        /// <summary>
        /// Changing the second currency reloads from the first row, except during Setup.
        /// </summary>
        private void cbbCurrencyRateList_SelectedValueChanged(object sender, EventArgs e) {
            if (!isFromSetup)
                CheckAndRead(-1);
        }

        /// <summary>
        /// Plots the single currate_value series from dtData, in dark green, against tmp.date, with
        /// a title translated at run time. The combo value is parsed as a chart type enum name; a
        /// value with no case below keeps Column.
        /// </summary>
        private void FillChart() {
            chartRates.showValuesAsLabels = false;
            chartRates.UseDataColumnNamesAsSeriesNames = true;

            List<mySeries> seriesList = new List<mySeries>();
            seriesList.Add(new mySeries("adm_currency_rate.currate_value", Color.DarkGreen)); //Series name in ucChart.

            SeriesChartType chType = SeriesChartType.Column;
            switch ((SysEnums.seChartType)Enum.Parse(typeof(SysEnums.seChartType), Functions.ComboSelValueStr(cbxChartType))) {
                case SysEnums.seChartType.ct_bar:
                    chType = SeriesChartType.Bar;
                    break;
                case SysEnums.seChartType.ct_column:
                    chType = SeriesChartType.Column;
                    break;
                case SysEnums.seChartType.ct_line:
                    chType = SeriesChartType.Line;
                    break;
                case SysEnums.seChartType.ct_spline:
                    chType = SeriesChartType.Spline;
                    break;
            }
            chartRates.Setup("tmp.date", seriesList, dtData, chType, pLanguageClass.lngMain.TranslateOneValue( "Огляд курсів валют"), true);
            // Each checkbox turns zoom on for its own axis; X zoom starts checked in the designer.
            chartRates.SetupData(chbXZoom.Checked, chbYZoom.Checked, "#p%", "## ###.####; 0.00; 0.00" + pCommon.cv.DecimalPlaces.ToString(), false);
            chartRates.Chart1.AxisScrollBarClicked += new EventHandler<ScrollBarEventArgs>(Chart1_AxisScrollBarClicked);
            isFromSetup = false;
        }

        /// <summary>
        /// The zoom-reset button is handled here and resets both axes of the first chart area, not
        /// only the axis that was clicked.
        /// </summary>
        private void Chart1_AxisScrollBarClicked(object sender, ScrollBarEventArgs e) {
            if (e.ButtonType == ScrollBarButtonType.ZoomReset) {
                e.IsHandled = true;
                chartRates.Chart1.ChartAreas[0].AxisX.ScaleView.ZoomReset();
                chartRates.Chart1.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            }
        }

        /// <summary>
        /// Both zoom checkboxes share this handler; it only redraws from dtData and does not query
        /// the database again.
        /// </summary>
        private void chbZoom_CheckedChanged(object sender, EventArgs e) {
            FillChart();
        }

        private void cbxChartType_SelectedIndexChanged(object sender, EventArgs e) {
            if (!isFromSetup) FillChart();
        }

        private void tsbRefresh_Click(object sender, EventArgs e) {
            CheckAndRead(grdRates.CurrentID);
        }

        /// <summary>
        /// Deletes every stored rate for CurrencyID, then imports again once per active language.
        /// Each language's code is the first two characters of lng_code and must parse as an
        /// integer. Each import runs in DBUtils.dbTransaction. The first failed import throws an
        /// ApplicationException and stops the loop, after the delete has already run.
        /// </summary>
        private void tsbReloadRates_Click(object sender, EventArgs e) {
            DBUtils.RunOneSQLwException("delete from adm_currency_rate where currate_currency_id = " + CurrencyID, true);
            TDataSetStruct ds = DBUtils.GetDataSet("select substring(co.lng_code, 1,2) as code, co.lng_id as id from adm_language as co where co.lng_is_active = 1 order by `code`");
            foreach(DataRow row in ds.dataSet.Tables[0].Rows) {
                bool res = Functions.GetExchangeRatesFromCurrencyDB(CurrencyName, CurrencyID, Convert.ToInt32(row["code"]), Convert.ToInt32(row["id"]), DBUtils.dbTransaction, true);
                if (!res) { 
                    throw new ApplicationException("Помилка імпорту курсів валют по IMF");
                }
            }
        }
    #endregion


    #region ---------- Form -----------
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds designer components, which Dispose releases along with the form.
        /// </summary>
        private IContainer components = null;
        #region ---component--- Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCurrencyRateExchangeList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlLeft = new pComponents.pPanel();
            this.grdRates = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSplitter = new pComponents.pPanel();
            this.cpnlFilter = new pComponents.pCollapsePanel();
            this.cbbCurrencyRateList = new pComponents.pMultiColumnCombo();
            this.lblCurrency = new pComponents.pLabel();
            this.dtpDateTo = new pComponents.pSpecialDateTimePicker();
            this.dtpDateFrom = new pComponents.pSpecialDateTimePicker();
            this.lblPeriod = new pComponents.pLabel();
            this.pnlMain = new pComponents.pPanel();
            this.pnlChart = new pComponents.pPanel();
            this.chartRates = new ima.UserControls.ucChart();
            this.pnlChartCode = new pComponents.pPanel();
            this.cbxChartType = new pComponents.pComboBox();
            this.chbYZoom = new pComponents.pCheckBox();
            this.chbXZoom = new pComponents.pCheckBox();
            this.splLeft = new pComponents.pSplitter();
            this.tsMain = new pComponents.pToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReloadRates = new System.Windows.Forms.ToolStripButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRates)).BeginInit();
            this.cpnlFilter.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlChart.SuspendLayout();
            this.pnlChartCode.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 595);
            this.pPanel1.Size = new System.Drawing.Size(927, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Закрити";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(727, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "gridMenu0");
            this.imlGridMenu.Images.SetKeyName(1, "gridMenu1");
            this.imlGridMenu.Images.SetKeyName(2, "gridMenu2");
            this.imlGridMenu.Images.SetKeyName(3, "gridMenu3");
            this.imlGridMenu.Images.SetKeyName(4, "gridMenu4");
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.grdRates);
            this.pnlLeft.Controls.Add(this.pnlSplitter);
            this.pnlLeft.Controls.Add(this.cpnlFilter);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLeft.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "splitterPanel_1";
            this.pnlLeft.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlLeft.Size = new System.Drawing.Size(235, 564);
            this.pnlLeft.TabIndex = 0;
            // 
            // grdRates
            // 
            this.grdRates.AllowUserToAddRows = false;
            this.grdRates.AllowUserToDeleteRows = false;
            this.grdRates.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdRates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRates.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdRates.DisplayBlobRectangle = true;
            this.grdRates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRates.GridSettings = grs;
            this.grdRates.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c10477cdb3a5534b376dd469833a22afb.HiddenFields")));
            this.grdRates.HideFieldsSetAsHidden = true;
            this.grdRates.Language = null;
            this.grdRates.Location = new System.Drawing.Point(3, 134);
            this.grdRates.MenuImageList = null;
            this.grdRates.MultiSelect = false;
            this.grdRates.Name = "pDBGridViewSpecial_Ima21";
            this.grdRates.NoOrderFields = "";
            this.grdRates.OrderingColumnDiffColor = true;
            this.grdRates.ReadOnly = true;
            this.grdRates.RowTemplate.Height = 17;
            this.grdRates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRates.ShowChecks = false;
            this.grdRates.ShowColProp = true;
            this.grdRates.ShowExport = true;
            this.grdRates.ShowZeros = true;
            this.grdRates.Size = new System.Drawing.Size(232, 427);
            this.grdRates.TabIndex = 6;
            this.grdRates.WrapTitle = false;
            this.grdRates.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdRates_pOnPropChangeClick);
            // 
            // pnlSplitter
            // 
            this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSplitter.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSplitter.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSplitter.Location = new System.Drawing.Point(3, 131);
            this.pnlSplitter.Name = "splitterPanel1";
            this.pnlSplitter.Size = new System.Drawing.Size(232, 3);
            this.pnlSplitter.TabIndex = 13;
            // 
            // cpnlFilter
            // 
            this.cpnlFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpnlFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpnlFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpnlFilter.Controls.Add(this.cbbCurrencyRateList);
            this.cpnlFilter.Controls.Add(this.lblCurrency);
            this.cpnlFilter.Controls.Add(this.dtpDateTo);
            this.cpnlFilter.Controls.Add(this.dtpDateFrom);
            this.cpnlFilter.Controls.Add(this.lblPeriod);
            this.cpnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlFilter.FullHeight = 128;
            this.cpnlFilter.FullWidth = 200;
            this.cpnlFilter.Int1 = 0;
            this.cpnlFilter.Int2 = 0;
            this.cpnlFilter.Int3 = 0;
            this.cpnlFilter.Int4 = 0;
            this.cpnlFilter.Location = new System.Drawing.Point(3, 3);
            this.cpnlFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpnlFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpnlFilter.Name = "collapsePanel_1";
            this.cpnlFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpnlFilter.Size = new System.Drawing.Size(232, 128);
            this.cpnlFilter.Str1 = null;
            this.cpnlFilter.Str2 = null;
            this.cpnlFilter.Str3 = null;
            this.cpnlFilter.Str4 = null;
            this.cpnlFilter.TabIndex = 0;
            this.cpnlFilter.Title = "Перегляд курсів";
            this.cpnlFilter.TitleAntiAlias = false;
            this.cpnlFilter.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpnlFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpnlFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpnlFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // cbbCurrencyRateList
            // 
            this.cbbCurrencyRateList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbbCurrencyRateList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbCurrencyRateList.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c35cf5490bd50bf3b402fc2461fad383f.columnNames")));
            this.cbbCurrencyRateList.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbbCurrencyRateList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbbCurrencyRateList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCurrencyRateList.FormattingEnabled = true;
            this.cbbCurrencyRateList.Location = new System.Drawing.Point(9, 50);
            this.cbbCurrencyRateList.Name = "cbbCurrencyRateList";
            this.cbbCurrencyRateList.Size = new System.Drawing.Size(214, 23);
            this.cbbCurrencyRateList.TabIndex = 0;
            this.cbbCurrencyRateList.SelectedValueChanged += new System.EventHandler(this.cbbCurrencyRateList_SelectedValueChanged);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Int1 = 0;
            this.lblCurrency.Location = new System.Drawing.Point(9, 30);
            this.lblCurrency.Name = "pLabel15";
            this.lblCurrency.pText1 = "";
            this.lblCurrency.pText2 = "";
            this.lblCurrency.pText3 = "";
            this.lblCurrency.Size = new System.Drawing.Size(100, 17);
            this.lblCurrency.TabIndex = 0;
            this.lblCurrency.Text = "Валюта";
            this.lblCurrency.UseCompatibleTextRendering = true;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateTo.Location = new System.Drawing.Point(117, 96);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(106, 25);
            this.dtpDateTo.TabIndex = 2;
            this.dtpDateTo.UseShortTimeFormat = false;
            this.dtpDateTo.Value = -1;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateFrom.Location = new System.Drawing.Point(9, 96);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(102, 25);
            this.dtpDateFrom.TabIndex = 1;
            this.dtpDateFrom.UseShortTimeFormat = false;
            this.dtpDateFrom.Value = -1;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Int1 = 0;
            this.lblPeriod.Location = new System.Drawing.Point(9, 76);
            this.lblPeriod.Name = "pLabel17";
            this.lblPeriod.pText1 = "";
            this.lblPeriod.pText2 = "";
            this.lblPeriod.pText3 = "";
            this.lblPeriod.Size = new System.Drawing.Size(214, 17);
            this.lblPeriod.TabIndex = 22;
            this.lblPeriod.Text = "adm_currency_rate.currate_date_value_format";
            this.lblPeriod.UseCompatibleTextRendering = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlChart);
            this.pnlMain.Controls.Add(this.splLeft);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pPanel1";
            this.pnlMain.Size = new System.Drawing.Size(927, 564);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlChart
            // 
            this.pnlChart.Controls.Add(this.chartRates);
            this.pnlChart.Controls.Add(this.pnlChartCode);
            this.pnlChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChart.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlChart.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlChart.Location = new System.Drawing.Point(240, 0);
            this.pnlChart.Name = "splitterPanel_12";
            this.pnlChart.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pnlChart.Size = new System.Drawing.Size(687, 564);
            this.pnlChart.TabIndex = 7;
            // 
            // chartRates
            // 
            this.chartRates.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chartRates.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.chartRates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartRates.Location = new System.Drawing.Point(0, 3);
            this.chartRates.Name = "ucChart1";
            this.chartRates.Padding = new System.Windows.Forms.Padding(3);
            this.chartRates.Palette = null;
            this.chartRates.Size = new System.Drawing.Size(684, 514);
            this.chartRates.TabIndex = 0;
            // 
            // pnlChartCode
            // 
            this.pnlChartCode.Controls.Add(this.cbxChartType);
            this.pnlChartCode.Controls.Add(this.chbYZoom);
            this.pnlChartCode.Controls.Add(this.chbXZoom);
            this.pnlChartCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlChartCode.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlChartCode.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlChartCode.Location = new System.Drawing.Point(0, 517);
            this.pnlChartCode.Name = "pnlChartCode";
            this.pnlChartCode.Size = new System.Drawing.Size(684, 44);
            this.pnlChartCode.TabIndex = 13;
            // 
            // cbxChartType
            // 
            this.cbxChartType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxChartType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxChartType.FormattingEnabled = true;
            this.cbxChartType.Location = new System.Drawing.Point(3, 12);
            this.cbxChartType.Name = "cbxChartType";
            this.cbxChartType.SearchValueResetInterval = 2000D;
            this.cbxChartType.Size = new System.Drawing.Size(157, 22);
            this.cbxChartType.TabIndex = 10;
            this.cbxChartType.TranslateIt = false;
            this.cbxChartType.SelectedIndexChanged += new System.EventHandler(this.cbxChartType_SelectedIndexChanged);
            // 
            // chbYZoom
            // 
            this.chbYZoom.AutoSize = true;
            this.chbYZoom.Location = new System.Drawing.Point(301, 14);
            this.chbYZoom.Name = "chbYZoom";
            this.chbYZoom.Size = new System.Drawing.Size(87, 18);
            this.chbYZoom.TabIndex = 4;
            this.chbYZoom.Text = "zoom по Y";
            this.chbYZoom.UseVisualStyleBackColor = true;
            this.chbYZoom.CheckedChanged += new System.EventHandler(this.chbZoom_CheckedChanged);
            // 
            // chbXZoom
            // 
            this.chbXZoom.AllowDrop = true;
            this.chbXZoom.AutoSize = true;
            this.chbXZoom.Checked = true;
            this.chbXZoom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbXZoom.Location = new System.Drawing.Point(183, 14);
            this.chbXZoom.Name = "chxXZoom";
            this.chbXZoom.Size = new System.Drawing.Size(86, 18);
            this.chbXZoom.TabIndex = 3;
            this.chbXZoom.Text = "zoom по X";
            this.chbXZoom.UseVisualStyleBackColor = true;
            this.chbXZoom.CheckedChanged += new System.EventHandler(this.chbZoom_CheckedChanged);
            // 
            // splLeft
            // 
            this.splLeft.Location = new System.Drawing.Point(235, 0);
            this.splLeft.Name = "pSplitter1";
            this.splLeft.Size = new System.Drawing.Size(5, 564);
            this.splLeft.TabIndex = 8;
            this.splLeft.TabStop = false;
            // 
            // tsMain
            // 
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tssSeparator,
            this.tsbReloadRates});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "pToolStrip1";
            this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(927, 31);
            this.tsMain.TabIndex = 0;
            this.tsMain.Text = "pToolStrip2";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbRefresh.Name = "cbbApplyMonthlyPlans";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(86, 20);
            this.tsbRefresh.Text = "Обновити";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tssSeparator
            // 
            this.tssSeparator.Name = "pToolStripSeparator2";
            this.tssSeparator.Size = new System.Drawing.Size(6, 23);
            this.tssSeparator.Visible = false;
            // 
            // tsbReloadRates
            // 
            this.tsbReloadRates.Image = Properties.Resources.Printer;
            this.tsbReloadRates.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReloadRates.Name = "pToolStripButton1";
            this.tsbReloadRates.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbReloadRates.Size = new System.Drawing.Size(72, 20);
            this.tsbReloadRates.Text = "(Для тех.сп)";
            this.tsbReloadRates.Click += new System.EventHandler(this.tsbReloadRates_Click);
            // 
            // dlgCurrencyRateExchangeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 631);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tsMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgCurrencyRateExchangeList";
            this.SaveSettings = true;
            this.Text = "Огляд курсів валют";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgCurrencyRateExchangeList_FormClosing);
            this.Load += new System.EventHandler(this.dlgCurrencyRateExchangeList_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tsMain, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRates)).EndInit();
            this.cpnlFilter.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlChart.ResumeLayout(false);
            this.pnlChartCode.ResumeLayout(false);
            this.pnlChartCode.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region component - Controls
        /// <summary>
        /// chbXZoom, chbYZoom and cbxChartType are public, so code outside the form can reach them;
        /// the other controls are private.
        /// </summary>
        public pComponents.pCheckBox chbXZoom;
        private pComponents.pPanel pnlLeft;
        private pComponents.pDBGridViewSpecial_Ima2 grdRates;
        private pComponents.pPanel pnlSplitter;
        private pComponents.pMultiColumnCombo cbbCurrencyRateList;
        private pComponents.pLabel lblCurrency;
        private pComponents.pPanel pnlMain;
        private pComponents.pSplitter splLeft;
        private pComponents.pPanel pnlChart;
        private pComponents.pCollapsePanel cpnlFilter;
        private pComponents.pSpecialDateTimePicker dtpDateTo;
        private pComponents.pSpecialDateTimePicker dtpDateFrom;
        private pComponents.pLabel lblPeriod;
        private ima.UserControls.ucChart chartRates;
        private pComponents.pPanel pnlChartCode;
        public pComponents.pComboBox cbxChartType;
        public pComponents.pCheckBox chbYZoom;

        private pComponents.pToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator tssSeparator;
        private System.Windows.Forms.ToolStripButton tsbReloadRates;


        #endregion
    #endregion
    } //dlgCurrencyRateExchangeList
    #endregion
}  //ima
#pragma warning restore 1591
