/*
 * Draws a two-slice pie chart of work numbers whose model is in t_shifts.modelc but has no
 * t_shifts.models row. On load the date range is set to the server's current year, the model grid
 * on the left is filled, and the chart is computed from the rows selected in that grid. The
 * Refresh button recomputes only the chart. Every chart and drill-down query takes its IN list
 * from GetCompleteSelectedModelCodesWithoutNumbers and its date bounds from the two pickers, so
 * grid selection and picker values are the state they share. Clicking either total label opens a
 * modal dialog listing matching work numbers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.ServiceModel;
using Utils;
using Repository;
using System.Collections.Specialized;
using System.Web.Script.Serialization;
using pComponents;
using DatabaseUtils;
using ima.Properties;
using Utils.Definitions;

namespace ima
{
    public class frmWorkNumberStatistics : Repository.frmChildBase
    {
        public pComponents.pPanel pnlLeftMenu;
        private pComponents.pLabel pText1;
        public pComponents.pPanel pnlTop;
        private pComponents.pButton btnModelFilter;
        private pComponents.pLabel lblTo;
        private pComponents.pLabel lblFrom;
        private pComponents.pSpecialDateTimePicker dPickerTo;
        private pComponents.pSpecialDateTimePicker dPickerFrom;
        private pComponents.pPanel pPanel1;
        private pComponents.pLabel pLabel1;
        private pCollapsePanel pnlStats;
        /// <summary>
        /// Pie chart whose two slices are rebuilt by FillChartData on every refresh.
        /// </summary>
        private ima.UserControls.ucChart ucChartP;
        private pComponents.pPanel pnlChart;
        public pComponents.pPictureBox imgLeftMenu;
        private pLabel pLabel2;
        /// <summary>
        /// Model list. Its selected rows feed the IN clause of every statistics query.
        /// </summary>
        private pDBGridViewSpecial grdShiftItems;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Language is set after InitializeComponent because the designer assigns null to it. The
        /// left image is loaded from the pic folder under the startup path only when a name is
        /// configured and that file exists; otherwise the built-in resource is used.
        /// </summary>
        public frmWorkNumberStatistics()
        {
            InitializeComponent();
            this.grdShiftItems.Language = Utils.pLanguageClass.lngMain;
            if (GV.gv.UserData.LeftMenuDialogImage != "" && File.Exists(Application.StartupPath + @"\pic\" + GV.gv.UserData.LeftMenuDialogImage))
                this.imgLeftMenu.ImageLocation = Application.StartupPath + @"\pic\" + GV.gv.UserData.LeftMenuDialogImage;
            else this.imgLeftMenu.Image = Resources.dlgback;
        }
        private void RefreshGrid()
        {
            // Returns one row per work number (grouped by wn.id) that has a scanner job in a shift
            // and whose model has no models row. The LEFT JOIN with IS NULL keeps only unmatched
            // models. A model code can therefore appear on several rows.
            Utils.Definitions.TDataSetStruct dataGrid = DatabaseUtils.DBUtils.GetDataSet(@"
SELECT MODC.C_CODE AS `ModelCode`,MODC.constructioni AS `ModelPhysicode`,wn.n AS 'Work Number',job_name AS `Job` FROM 
t_scanner_job_in_shift sc
INNER JOIN t_works_numbers wn ON wn.id = sc.id_work_number 
INNER JOIN t_jobs job ON job.id_job = sc.id_job         
INNER JOIN t_shifts.modelc MODC ON MODC.id_model=wn.id_model
LEFT JOIN t_shifts.models MODS ON MODS.id=wn.id_model
WHERE MODS.id IS NULL 
GROUP BY wn.id 
ORDER BY MODC.C_CODE");
            // ModelPhysicode is the key column of the grid. GetCompleteSelectedModelCodesWithoutNumbers
            // reads ModelCode from each selected row.
            grdShiftItems.Setup(dataGrid.dataSet, "ModelPhysicode", GV.gv.UserData.HeadersMultiline);
            grdShiftItems.Columns["ModelCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdShiftItems.Columns["Job"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Default FillWeight is 100, so Job gets twice the spare width that ModelCode gets.
            grdShiftItems.Columns["Job"].FillWeight = 200;
        }
        private void frmWorkNumberStatistics_Load(object sender, EventArgs e)
        {
            // The range runs from the first to the last day of the server's year. The last day is
            // January 1 of the next year minus one day, which needs no leap-year check.
            dPickerFrom.Value = Utils.gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 01, 01));
            dPickerTo.Value = Utils.gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year + 1, 01, 01).AddDays(-1));
            // RefreshGrid must run first, because the chart queries read the grid's selection.
            RefreshGrid();
            RefreshData();
        }

        private void RefreshData()
        {
            // Both queries compute noamount the same way: 1 only when neither the cable's no_order
            // nor the work number's data_bound is set. They differ only in how notorder is
            // computed before the notorder <> 1 filter. The model codes and the two integer dates
            // are spliced into the SQL text by string.Format.
            TDataSetStruct sctj = DBUtils.GetDataSet(string.Format(@"SELECT NOT cn.no_order AS notorder, IF(cn.no_order OR wn.data_bound, 0, 1) AS noamount FROM t_works_numbers wn
LEFT JOIN t_shifts.modelc mc ON mc.id_model=wn.id_model
LEFT JOIN t_shifts.models m ON m.id=wn.id_model
LEFT JOIN t_works_numbers_cables wco ON wco.id_work_number=wn.id
LEFT JOIN t_cables_numbers cn ON cn.id=wco.id_cable_number
WHERE m.id is NULL AND mc.c_code IN  ('{0}') AND notorder <> 1 AND wn.date_start BETWEEN {1} AND {2}", GetCompleteSelectedModelCodesWithoutNumbers(), dPickerFrom.Value, dPickerTo.Value));
            TDataSetStruct scav = DBUtils.GetDataSet(string.Format(@"SELECT IF(cn.no_order AND wn.data_bound , 0, cn.no_order OR wn.data_bound) AS notorder,IF(cn.no_order OR wn.data_bound, 0, 1) AS noamount FROM t_works_numbers wn
LEFT JOIN t_shifts.modelc mc ON mc.id_model=wn.id_model
LEFT JOIN t_shifts.models m ON m.id=wn.id_model
LEFT JOIN t_works_numbers_cables wco ON wco.id_work_number=wn.id
LEFT JOIN t_cables_numbers cn ON cn.id=wco.id_cable_number
WHERE m.id is NULL AND mc.c_code IN  ('{0}') AND notorder <> 1 AND wn.date_start BETWEEN {1} AND {2}", GetCompleteSelectedModelCodesWithoutNumbers(), dPickerFrom.Value, dPickerTo.Value));
            // Both queries have already run. A failure in either is logged, and the chart is left
            // as it was.
            if (sctj.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(Resources.WorkNumberStatistics_frmWorkNumberStatistics_RefreshData_Error_while_getting_data_from_database__ + sctj.BasePackage.LogMessage);
                return;
            }
            if (scav.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(Resources.WorkNumberStatistics_frmWorkNumberStatistics_RefreshData_Error_while_getting_data_from_database__ + scav.BasePackage.LogMessage);
                return;
            }
            // The noamount values of each result are summed. The scav value is passed as pempty1 and
            // becomes the "Amounts total" slice. The sctj value is passed as pempty2 and becomes
            // the "Zeros total" slice.
            FillChartData((double)Functions.SumOfDataTable(scav.dataSet.Tables[0], "noamount"), (double)Functions.SumOfDataTable(sctj.dataSet.Tables[0], "noamount"));

        }

        /// <summary>
        /// pempty1 is the Amounts total and pempty2 the Zeros total. Note the reversed order in the
        /// row layout below.
        /// </summary>
        private void FillChartData(double pempty1, double pempty2)
        {
            
            DataTable soTable = new DataTable();
            string[] strsof = { pLanguageClass.lngMain.TranslateOneValue("Zeros total"), pLanguageClass.lngMain.TranslateOneValue("Amounts total") };
            string[] arx = { "no_amounts" };

            // radius holds the slice label, used as the chart's X value, and no_amounts holds the
            // slice size. Each row is one slice: Zeros first, Amounts second.
            soTable.Columns.Add("radius", typeof(string));
            DataColumn cnt = soTable.Columns.Add("no_amounts", typeof(int));
            DataRow nrow = null;
            nrow = soTable.NewRow();
            nrow["radius"] = strsof[0];
            nrow["no_amounts"] = Math.Abs(pempty2);
            soTable.Rows.Add(nrow);
            nrow = soTable.NewRow();
            nrow["radius"] = strsof[1];
            nrow["no_amounts"] = Math.Abs(pempty1);
            soTable.Rows.Add(nrow);

            // Replaces the designer's six-color palette with one color per row.
            ucChartP.Palette = new[]{
                Color.FromArgb(255, 142, 136),
                Color.FromArgb(105, 239, 105)
            };
            // radius is the X column, and arx lists the value column for the single series.
            ucChartP.Setup("radius", arx, soTable, SeriesChartType.Pie, Utils.pLanguageClass.lngMain.TranslateOneValue("Without cable numbers"), true, false);
            // #VALX is the chart keyword for a point's X value, so each legend entry shows its
            // translated label. Point labels add #VAL, giving text such as "Zeros total: 4".
            ucChartP.Chart1.Series[0].LegendText = "#VALX";
            foreach (DataPoint dp in ucChartP.Chart1.Series[0].Points)
            {
                dp.LabelFormat = "#VALX: #VAL";
            }

            ucChartP.Chart1.Legends[0].IsDockedInsideChartArea = false;
            ucChartP.Chart1.ChartAreas[0].ShadowOffset = 0;
            ucChartP.Chart1.ChartAreas[0].ShadowColor = Color.White;
            ucChartP.Chart1.BackColor = Color.White;
            // Titles are cleared after Setup, so the title passed to Setup is not shown on the
            // chart.
            ucChartP.Chart1.Titles.Clear();
        }

        /// <summary>
        /// Builds the body of the IN list from the ModelCode cell of each selected model row.
        /// </summary>
        private string GetCompleteSelectedModelCodesWithoutNumbers()
        {
            // Returns an empty string when no row is selected.
            string ret = "";
            foreach (DataGridViewRow r in grdShiftItems.Rows)
            {
                if (r.Selected)
                {
                    // Backslashes are doubled and single quotes are doubled so a code stays inside
                    // its SQL quotes. For example, codes A and O'B give A','O''B, which the
                    // callers' ('{0}') wraps into ('A','O''B'). A code selected on several rows is
                    // repeated, and IN treats the repeats as one.
                    string code = r.Cells["ModelCode"].Value.ToString().Replace(@"\", @"\\").Replace("'", "''");
                    if (ret == "") ret = code;
                    else ret = ret + @"','" + code;
                }
            }
            return ret;
        }
        /// <summary>
        /// Reloads only the chart. The model grid keeps its rows and selection.
        /// </summary>
        private void btnModelFilter_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Wired to the "Zeros total" label. Lists work numbers with no cable link (cn.id IS NULL),
        /// or whose cable has no_order unset while the work number has data_bound unset. Results
        /// use the current selection and date range.
        /// </summary>
        private void pText4_Click(object sender, EventArgs e)
        {
            Utils.Definitions.TDataSetStruct sctj = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"SELECT wn.n AS 'Work number',mc.constructioni AS 'Physicode', job.job_name AS 'Job' FROM 
	t_works_numbers wn
LEFT JOIN t_shifts.modelc mc ON mc.id_model=wn.id_model
LEFT JOIN t_shifts.models m ON m.id=wn.id_model
LEFT JOIN t_scanner_job_in_shift scan ON scan.id_work_number=wn.id
LEFT JOIN t_jobs job ON job.id_job=scan.id_job
LEFT JOIN t_works_numbers_cables wco ON wco.id_work_number=wn.id
LEFT JOIN t_cables_numbers cn ON cn.id=wco.id_cable_number
WHERE m.id is NULL AND mc.c_code IN  ('{0}') AND (cn.id IS NULL OR 0=(cn.no_order OR wn.data_bound)) AND wn.date_start BETWEEN {1} AND {2}", GetCompleteSelectedModelCodesWithoutNumbers(), dPickerFrom.Value, dPickerTo.Value));

            if (sctj.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(Resources.WorkNumberStatistics_frmWorkNumberStatistics_RefreshData_Error_while_getting_data_from_database__ + sctj.BasePackage.LogMessage);
                return;
            }
            // The dialog grid gets an empty key column, since its rows are only displayed.
            dlgViewWorkNoAmounts d = new dlgViewWorkNoAmounts();
            d.Setup("Zeros total");
            d.grd.Setup(sctj.dataSet, "" , GV.gv.UserData.HeadersMultiline);
            d.grd.Columns["Work number"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            d.grd.Columns["Job"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            d.grd.Columns["Work number"].FillWeight = 300;
            System.Windows.Forms.DialogResult res = d.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after the modal call returns.
            d.Dispose();
        }

        /// <summary>
        /// Wired to the "Amounts total" label. Lists work numbers whose cable has no_order set
        /// while the work number is not data_bound.
        /// </summary>
        private void pText3_Click(object sender, EventArgs e)
        {
            Utils.Definitions.TDataSetStruct sctj = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"SELECT wn.n AS 'Work number',mc.constructioni AS 'Physicode', job.job_name AS 'Job' FROM 
	t_works_numbers wn
LEFT JOIN t_shifts.modelc mc ON mc.id_model=wn.id_model
LEFT JOIN t_shifts.models m ON m.id=wn.id_model
LEFT JOIN t_scanner_job_in_shift scan ON scan.id_work_number=wn.id
LEFT JOIN t_jobs job ON job.id_job=scan.id_job
LEFT JOIN t_works_numbers_cables wco ON wco.id_work_number=wn.id
LEFT JOIN t_cables_numbers cn ON cn.id=wco.id_cable_number
WHERE m.id is NULL AND mc.c_code IN  ('{0}') AND cn.no_order AND NOT wn.data_bound AND wn.date_start BETWEEN {1} AND {2}", GetCompleteSelectedModelCodesWithoutNumbers(), dPickerFrom.Value, dPickerTo.Value));

            // On a query failure the message is logged and no dialog is shown.
            if (sctj.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(Resources.WorkNumberStatistics_frmWorkNumberStatistics_RefreshData_Error_while_getting_data_from_database__ + sctj.BasePackage.LogMessage);
                return;
            }
            dlgViewWorkNoAmounts d = new dlgViewWorkNoAmounts();
            d.Setup("Amounts total");
            d.grd.Setup(sctj.dataSet, "", GV.gv.UserData.HeadersMultiline);
            d.grd.Columns["Work number"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            d.grd.Columns["Job"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            d.grd.Columns["Work number"].FillWeight = 300;
            d.ShowDialog();
            d.Dispose();
        }

        /// <summary>
        /// Disposes the designer's component container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the left panel holds the model grid with the image docked below it,
        /// the top panel holds the pickers, the Refresh button and the two clickable total labels,
        /// and the chart panel fills the rest. Controls are added as chart, top, left. Docking
        /// handles the last-added control first, so the left panel spans the full height and the
        /// top panel starts at x = 263.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWorkNumberStatistics));
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlChart = new pComponents.pPanel();
            this.pnlStats = new pComponents.pCollapsePanel();
            this.ucChartP = new ima.UserControls.ucChart();
            this.pnlTop = new pComponents.pPanel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.btnModelFilter = new pComponents.pButton();
            this.lblTo = new pComponents.pLabel();
            this.lblFrom = new pComponents.pLabel();
            this.dPickerTo = new pComponents.pSpecialDateTimePicker();
            this.dPickerFrom = new pComponents.pSpecialDateTimePicker();
            this.pPanel1 = new pComponents.pPanel();
            this.pnlLeftMenu = new pComponents.pPanel();
            this.grdShiftItems = new pComponents.pDBGridViewSpecial();
            this.pText1 = new pComponents.pLabel();
            this.imgLeftMenu = new pComponents.pPictureBox();
            this.pnlChart.SuspendLayout();
            this.pnlStats.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdShiftItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlChart
            // 
            this.pnlChart.Controls.Add(this.pnlStats);
            this.pnlChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChart.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlChart.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlChart.Location = new System.Drawing.Point(263, 63);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Padding = new System.Windows.Forms.Padding(3);
            this.pnlChart.Size = new System.Drawing.Size(717, 410);
            this.pnlChart.TabIndex = 20;
            // 
            // pnlStats
            // 
            this.pnlStats.CanCollapse = false;
            this.pnlStats.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pnlStats.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.pnlStats.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pnlStats.Controls.Add(this.ucChartP);
            this.pnlStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStats.FullHeight = 100;
            this.pnlStats.FullWidth = 200;
            this.pnlStats.Int1 = 0;
            this.pnlStats.Int2 = 0;
            this.pnlStats.Int3 = 0;
            this.pnlStats.Int4 = 0;
            this.pnlStats.Location = new System.Drawing.Point(3, 3);
            this.pnlStats.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pnlStats.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pnlStats.Name = "pnlStats";
            this.pnlStats.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pnlStats.Size = new System.Drawing.Size(711, 404);
            this.pnlStats.Str1 = null;
            this.pnlStats.Str2 = null;
            this.pnlStats.Str3 = null;
            this.pnlStats.Str4 = null;
            this.pnlStats.TabIndex = 19;
            this.pnlStats.Title = "";
            this.pnlStats.TitleAntiAlias = false;
            this.pnlStats.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlStats.TitleFontColor = System.Drawing.Color.DimGray;
            this.pnlStats.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.pnlStats.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // ucChartP
            // 
            this.ucChartP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ucChartP.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucChartP.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            this.ucChartP.Location = new System.Drawing.Point(7, 29);
            this.ucChartP.Name = "ucChartP";
            this.ucChartP.Padding = new System.Windows.Forms.Padding(3);
            this.ucChartP.Palette = new System.Drawing.Color[] {
                System.Drawing.Color.SteelBlue,
                System.Drawing.Color.FromArgb(243, 134, 48),
                System.Drawing.Color.FromArgb(224, 228, 204),
                System.Drawing.Color.FromArgb(167, 219, 216),
                System.Drawing.Color.FromArgb(105, 210, 231),
                System.Drawing.Color.FromArgb(250, 105, 0)};
            this.ucChartP.Size = new System.Drawing.Size(696, 367);
            this.ucChartP.TabIndex = 13;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.OldLace;
            this.pnlTop.Controls.Add(this.pLabel2);
            this.pnlTop.Controls.Add(this.pLabel1);
            this.pnlTop.Controls.Add(this.btnModelFilter);
            this.pnlTop.Controls.Add(this.lblTo);
            this.pnlTop.Controls.Add(this.lblFrom);
            this.pnlTop.Controls.Add(this.dPickerTo);
            this.pnlTop.Controls.Add(this.dPickerFrom);
            this.pnlTop.Controls.Add(this.pPanel1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTop.Location = new System.Drawing.Point(263, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(717, 63);
            this.pnlTop.TabIndex = 18;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel2.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel2.ForeColor = System.Drawing.Color.Firebrick;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(384, 8);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(148, 18);
            this.pLabel2.TabIndex = 14;
            this.pLabel2.Text = "Amounts total";
            this.pLabel2.UseCompatibleTextRendering = true;
            this.pLabel2.Click += new System.EventHandler(this.pText3_Click);
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel1.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel1.ForeColor = System.Drawing.Color.Firebrick;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(384, 34);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(154, 18);
            this.pLabel1.TabIndex = 14;
            this.pLabel1.Text = "Zeros total";
            this.pLabel1.UseCompatibleTextRendering = true;
            this.pLabel1.Click += new System.EventHandler(this.pText4_Click);
            // 
            // btnModelFilter
            // 
            this.btnModelFilter.Image = Resources.Refresh;
            this.btnModelFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModelFilter.Location = new System.Drawing.Point(255, 29);
            this.btnModelFilter.Name = "btnModelFilter";
            this.btnModelFilter.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnModelFilter.Size = new System.Drawing.Size(102, 24);
            this.btnModelFilter.TabIndex = 6;
            this.btnModelFilter.Text = "Refresh";
            this.btnModelFilter.UseVisualStyleBackColor = true;
            this.btnModelFilter.Click += new System.EventHandler(this.btnModelFilter_Click);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Int1 = 0;
            this.lblTo.Location = new System.Drawing.Point(121, 8);
            this.lblTo.Name = "lblTo";
            this.lblTo.pText1 = "";
            this.lblTo.pText2 = "";
            this.lblTo.pText3 = "";
            this.lblTo.Size = new System.Drawing.Size(53, 18);
            this.lblTo.TabIndex = 3;
            this.lblTo.Text = "To:";
            this.lblTo.UseCompatibleTextRendering = true;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Int1 = 0;
            this.lblFrom.Location = new System.Drawing.Point(6, 8);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.pText1 = "";
            this.lblFrom.pText2 = "";
            this.lblFrom.pText3 = "";
            this.lblFrom.Size = new System.Drawing.Size(62, 18);
            this.lblFrom.TabIndex = 5;
            this.lblFrom.Text = "From:";
            this.lblFrom.UseCompatibleTextRendering = true;
            // 
            // dPickerTo
            // 
            this.dPickerTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dPickerTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dPickerTo.Location = new System.Drawing.Point(121, 29);
            this.dPickerTo.Name = "dPickerTo";
            this.dPickerTo.Size = new System.Drawing.Size(107, 21);
            this.dPickerTo.TabIndex = 4;
            this.dPickerTo.UseShortTimeFormat = false;
            this.dPickerTo.Value = -1;
            // 
            // dPickerFrom
            // 
            this.dPickerFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dPickerFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dPickerFrom.Location = new System.Drawing.Point(6, 29);
            this.dPickerFrom.Name = "dPickerFrom";
            this.dPickerFrom.Size = new System.Drawing.Size(107, 21);
            this.dPickerFrom.TabIndex = 2;
            this.dPickerFrom.UseShortTimeFormat = false;
            this.dPickerFrom.Value = -1;
            // 
            // pPanel1
            // 
            this.pPanel1.BackColor = System.Drawing.Color.Silver;
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel1.Location = new System.Drawing.Point(0, 62);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(717, 1);
            this.pPanel1.TabIndex = 0;
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.BackColor = System.Drawing.Color.FromArgb(26, 87, 132);
            this.pnlLeftMenu.Controls.Add(this.grdShiftItems);
            this.pnlLeftMenu.Controls.Add(this.pText1);
            this.pnlLeftMenu.Controls.Add(this.imgLeftMenu);
            this.pnlLeftMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftMenu.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLeftMenu.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLeftMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftMenu.Name = "pnlLeftMenu";
            this.pnlLeftMenu.Size = new System.Drawing.Size(263, 473);
            this.pnlLeftMenu.TabIndex = 17;
            // 
            // grdShiftItems
            // 
            this.grdShiftItems.AllowUserToAddRows = false;
            this.grdShiftItems.AllowUserToDeleteRows = false;
            this.grdShiftItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grdShiftItems.BackgroundColor = System.Drawing.Color.Silver;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdShiftItems.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grdShiftItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            cellStyle.ForeColor = System.Drawing.Color.DimGray;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdShiftItems.DefaultCellStyle = cellStyle;
            this.grdShiftItems.GridSettings = this.grs;
            this.grdShiftItems.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdShiftItems.HiddenFields")));
            this.grdShiftItems.Language = null;
            this.grdShiftItems.Location = new System.Drawing.Point(8, 29);
            this.grdShiftItems.MenuImageList = null;
            this.grdShiftItems.Name = "grdShiftItems";
            this.grdShiftItems.NoOrderFields = null;
            this.grdShiftItems.OrderingColumnDiffColor = true;
            this.grdShiftItems.ReadOnly = true;
            this.grdShiftItems.RowHeadersWidth = 25;
            this.grdShiftItems.RowTemplate.Height = 17;
            this.grdShiftItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdShiftItems.ShowChecks = false;
            this.grdShiftItems.ShowColProp = false;
            this.grdShiftItems.Size = new System.Drawing.Size(245, 435);
            this.grdShiftItems.TabIndex = 6;
            this.grdShiftItems.WrapTitle = false;
            // 
            // pText1
            // 
            this.pText1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pText1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pText1.Int1 = 0;
            this.pText1.Location = new System.Drawing.Point(8, 9);
            this.pText1.Name = "pText1";
            this.pText1.pText1 = "";
            this.pText1.pText2 = "";
            this.pText1.pText3 = "";
            this.pText1.Size = new System.Drawing.Size(206, 17);
            this.pText1.TabIndex = 0;
            this.pText1.Text = "Models";
            this.pText1.UseCompatibleTextRendering = true;
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 267);
            this.imgLeftMenu.Name = "imgLeftMenu";
            this.imgLeftMenu.Size = new System.Drawing.Size(263, 206);
            this.imgLeftMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLeftMenu.TabIndex = 0;
            this.imgLeftMenu.TabStop = false;
            // 
            // frmWorkNumberStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 473);
            this.Controls.Add(this.pnlChart);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlLeftMenu);
            this.Name = "frmWorkNumberStatistics";
            this.Text = "Without cable numbers";
            this.Load += new System.EventHandler(this.frmWorkNumberStatistics_Load);
            this.pnlChart.ResumeLayout(false);
            this.pnlStats.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlLeftMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdShiftItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
