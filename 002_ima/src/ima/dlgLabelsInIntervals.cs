/*
 * Shows a resizable dialog that charts amounts per interval for a set of selected label tree
 * nodes. The caller passes the data table, an initial chart-type name and the nodes to Setup
 * before the form loads. Load fills the chart-type combo, selects that type and draws once.
 * Show_Graph builds one coloured series per node and maps the combo choice to a chart type. It
 * also sets the zoom cursors and scrollbars from the two checkboxes. Changing the chart type or
 * either zoom checkbox redraws the chart.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Repository;
using Utils;
using static ima.SysEnums;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;


namespace ima
{
    public class dlgLabelsInIntervals : Repository.dlgLeftMenuBase
    {
        DataTable mDtAmounts;
        List<TreeNode> mSelectedLabelNodes;
        string mChartType;
        UserControls.ucChart ucChart1;
        pComponents.pPanel pPanel2;
        public pComponents.pComboBox cbxChartType;
        public pComponents.pCheckBox chbXZoom;
        public pComponents.pCheckBox chbYZoom;
        private pComponents.pPanel pPanel5;
        private pComponents.pTabControl pTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        pComponents.pLabel pLabel1;
        /// <summary>
        /// Set by Setup and cleared in Load after the combo is filled and selected, so those
        /// changes do not start a redraw through cbxChartType_SelectedIndexChanged.
        /// </summary>
        bool settingValue = false;
        private System.ComponentModel.IContainer components = null;

        #region " Constructor / SetUp "
        public dlgLabelsInIntervals()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores references; it must run before Load, because Show_Graph reads
        /// mSelectedLabelNodes.Count and mDtAmounts.
        /// </summary>
        public void Setup(DataTable DtAmounts, string chartType, List<TreeNode> SelectedLabelNodes)
        {
            settingValue = true;
            mChartType = chartType;
            mDtAmounts = DtAmounts;
            mSelectedLabelNodes = SelectedLabelNodes;
        }
        #endregion

        #region "Events"
        void dlgLabelsInIntervals_Load(object sender, EventArgs e)
        {
            pTabControl1.HideTabs = true;

            // Filling and selecting the combo comes before settingValue is cleared, so the chart
            // is drawn only once, by the Show_Graph call below.
            SysEnums.Fill_ChartType(cbxChartType, false, false, false);
            Functions.SetComboValueString(cbxChartType, mChartType);
            settingValue = false;

            Show_Graph();
        }

        void Show_Graph()
        {
            ucChart1.showValuesAsLabels = false;
            ucChart1.UseDataColumnNamesAsSeriesNames = true;

            //convert selected labels to List<mySeries>
            List<mySeries> lSeries = new List<mySeries>();
            // Colour of the first series; each later series gets this colour with its hue moved
            // further around the circle.
            Color lColor = Color.FromArgb(23, 174, 247);
            // spread the hues over the whole colour circle, step = 1 / (series + 1)
            double lColorHue_increment = 1.0d / (mSelectedLabelNodes.Count + 1);
            foreach (TreeNode node in mSelectedLabelNodes)
            {
                // The series name is the node text with "Distribution of" removed.
                lSeries.Add(new mySeries(node.Text.Replace("Distribution of", ""), lColor));
                // Example: with 3 nodes the increment is 0.25, so each series' hue is 0.25 past
                // the previous one.
                double l = RGBHSL.RGB_to_HSL(lColor).H + lColorHue_increment;
                // Hue is kept in the 0–1 range: a hue of 1.1 wraps to 0.1.
                if (l > 1.0) { l = l - 1; }
                lColor = RGBHSL.SetHue(lColor, l);
            }

            SeriesChartType chtype = SeriesChartType.Column;

            // The combo value string is parsed as a seChartType name; Enum.Parse throws if it
            // matches no member. Members not listed below leave the chart as Column.
            switch ((SysEnums.seChartType)Enum.Parse(typeof(SysEnums.seChartType), Functions.ComboSelValueStr(cbxChartType)))
            {
                case seChartType.ct_bar: chtype = SeriesChartType.Bar; break;
                case seChartType.ct_pie: chtype = SeriesChartType.Pie; break;
                case seChartType.ct_column: chtype = SeriesChartType.Column; break;
                case seChartType.ct_line: chtype = SeriesChartType.Line; break;
                case seChartType.ct_spline: chtype = SeriesChartType.Spline; break;
            }
            ucChart1.Setup("Proportion of ", lSeries, mDtAmounts, chtype, pLanguageClass.lngMain.TranslateOneValue("Intervals"), true);
            // For example, 2 decimal places gives the format "N2" on the Y axis.
            ucChart1.Chart1.ChartAreas[0].AxisY.LabelStyle.Format = "N" + pCommon.cv.DecimalPlaces;
            ucChart1.Chart1.ChartAreas[0].AxisX.LabelStyle.Format = "";


            // Each checkbox turns on both the cursor and range selection (zoom) on its own axis.
            ucChart1.Chart1.ChartAreas[0].CursorX.IsUserEnabled = chbXZoom.Checked;
            // set cursor selection color
            ucChart1.Chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = chbXZoom.Checked;
            ucChart1.Chart1.ChartAreas[0].CursorX.LineColor = System.Drawing.Color.SteelBlue;
            ucChart1.Chart1.ChartAreas[0].CursorX.SelectionColor = System.Drawing.Color.AliceBlue;
            ucChart1.Chart1.ChartAreas[0].CursorY.IsUserEnabled = chbYZoom.Checked;
            // set cursor selection color
            ucChart1.Chart1.ChartAreas[0].CursorY.IsUserSelectionEnabled = chbYZoom.Checked;
            ucChart1.Chart1.ChartAreas[0].CursorY.LineColor = System.Drawing.Color.SteelBlue;
            ucChart1.Chart1.ChartAreas[0].CursorY.SelectionColor = System.Drawing.Color.AliceBlue;

            // set scrollbar color
            ucChart1.Chart1.ChartAreas[0].AxisX.ScrollBar.BackColor = System.Drawing.Color.White;
            ucChart1.Chart1.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.Color.SteelBlue;
            ucChart1.Chart1.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.Color.AliceBlue;

            ucChart1.Chart1.ChartAreas[0].AxisY.ScrollBar.BackColor = System.Drawing.Color.White;
            ucChart1.Chart1.ChartAreas[0].AxisY.ScrollBar.LineColor = System.Drawing.Color.SteelBlue;
            ucChart1.Chart1.ChartAreas[0].AxisY.ScrollBar.ButtonColor = System.Drawing.Color.AliceBlue;

            foreach (Series ser in ucChart1.Chart1.Series)
            {
                foreach (DataPoint dp in ser.Points)
                {
                    // Each point's tooltip shows its Y value passed through MakeDouble.
                    dp.ToolTip = Functions.MakeDouble(dp.YValues[0]);
                }
            }
            ucChart1.Chart1.AxisScrollBarClicked += new EventHandler<ScrollBarEventArgs>(Chart1_AxisScrollBarClicked);

            settingValue = false;
        }

        /// <summary>
        /// Handles only the scrollbar's zoom-reset button: it marks the event handled and resets
        /// both axes, whichever axis was clicked. Other buttons keep the chart's default behaviour.
        /// </summary>
        private void Chart1_AxisScrollBarClicked(object sender, ScrollBarEventArgs e)
        {
            if (e.ButtonType == ScrollBarButtonType.ZoomReset)
            {
                e.IsHandled = true;
                ucChart1.Chart1.ChartAreas[0].AxisX.ScaleView.ZoomReset();
                ucChart1.Chart1.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            }
        }

        /// <summary>
        /// Wired to both chbXZoom and chbYZoom, so toggling either one rebuilds the whole chart.
        /// </summary>
        void chbXZoom_CheckedChanged(object sender, EventArgs e)
        {
            Show_Graph();
        }

        void cbxChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips redraws while Setup/Load are filling or selecting the combo.
            if (!settingValue)
                Show_Graph();
        }
        #endregion

        #region " Dispose "
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region " Windows Form Designer generated code "
        /// <summary>
        /// Hides OK and relabels Cancel as "Close". Zoom X starts checked and Zoom Y unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucChart1 = new ima.UserControls.ucChart();
            this.cbxChartType = new pComponents.pComboBox();
            this.chbXZoom = new pComponents.pCheckBox();
            this.pPanel2 = new pComponents.pPanel();
            this.pPanel5 = new pComponents.pPanel();
            this.chbYZoom = new pComponents.pCheckBox();
            this.pTabControl1 = new pComponents.pTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pLabel1 = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.pTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pLabel1);
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 423);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel1, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(86, 66);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.pTabControl1);
            this.pnlCenter.Location = new System.Drawing.Point(200, 0);
            this.pnlCenter.Size = new System.Drawing.Size(390, 421);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 289);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 423);
            this.pPanel1.Size = new System.Drawing.Size(590, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Close";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(390, 1);
            // 
            // ucChart1
            // 
            this.ucChart1.BackColor = System.Drawing.Color.White;
            this.ucChart1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.ucChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChart1.Location = new System.Drawing.Point(0, 0);
            this.ucChart1.Name = "ucChart1";
            this.ucChart1.Padding = new System.Windows.Forms.Padding(3);
            this.ucChart1.Palette = new System.Drawing.Color[] {
                System.Drawing.Color.SteelBlue,
                System.Drawing.Color.FromArgb(243, 134, 48),
                System.Drawing.Color.FromArgb(224, 228, 204),
                System.Drawing.Color.FromArgb(105, 210, 231),
                System.Drawing.Color.FromArgb(250, 105, 0),
                System.Drawing.Color.FromArgb(167, 219, 216)};
            this.ucChart1.Size = new System.Drawing.Size(590, 379);
            this.ucChart1.TabIndex = 1;
            // 
            // cbxChartType
            // 
            this.cbxChartType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxChartType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxChartType.FormattingEnabled = true;
            this.cbxChartType.Location = new System.Drawing.Point(3, 12);
            this.cbxChartType.Name = "cbxChartType";
            this.cbxChartType.Size = new System.Drawing.Size(157, 22);
            this.cbxChartType.TabIndex = 10;
            this.cbxChartType.TranslateIt = false;
            this.cbxChartType.SelectedIndexChanged += new System.EventHandler(this.cbxChartType_SelectedIndexChanged);
            // 
            // chbXZoom
            // 
            this.chbXZoom.AllowDrop = true;
            this.chbXZoom.Checked = true;
            this.chbXZoom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbXZoom.Location = new System.Drawing.Point(183, 14);
            this.chbXZoom.Name = "chbXZoom";
            this.chbXZoom.Size = new System.Drawing.Size(160, 19);
            this.chbXZoom.TabIndex = 3;
            this.chbXZoom.Text = "Zoom X";
            this.chbXZoom.UseVisualStyleBackColor = true;
            this.chbXZoom.CheckedChanged += new System.EventHandler(this.chbXZoom_CheckedChanged);
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel2.Controls.Add(this.ucChart1);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(590, 379);
            this.pPanel2.TabIndex = 2;
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.cbxChartType);
            this.pPanel5.Controls.Add(this.chbYZoom);
            this.pPanel5.Controls.Add(this.chbXZoom);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel5.Location = new System.Drawing.Point(0, 379);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(590, 44);
            this.pPanel5.TabIndex = 12;
            // 
            // chbYZoom
            // 
            this.chbYZoom.Location = new System.Drawing.Point(301, 14);
            this.chbYZoom.Name = "chbYZoom";
            this.chbYZoom.Size = new System.Drawing.Size(160, 19);
            this.chbYZoom.TabIndex = 4;
            this.chbYZoom.Text = "Zoom Y";
            this.chbYZoom.UseVisualStyleBackColor = true;
            this.chbYZoom.CheckedChanged += new System.EventHandler(this.chbXZoom_CheckedChanged);
            // 
            // pTabControl1
            // 
            this.pTabControl1.Controls.Add(this.tabPage1);
            this.pTabControl1.Controls.Add(this.tabPage2);
            this.pTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTabControl1.Location = new System.Drawing.Point(0, 0);
            this.pTabControl1.Name = "pTabControl1";
            this.pTabControl1.SelectedIndex = 0;
            this.pTabControl1.Size = new System.Drawing.Size(390, 421);
            this.pTabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(382, 393);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Chart";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(999, 522);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel1.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 24);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(147, 15);
            this.pLabel1.TabIndex = 38;
            this.pLabel1.Tag = "tabPage1";
            this.pLabel1.Text = "Chart";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgLabelsInIntervals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 459);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.pPanel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgLabelsInIntervals";
            this.SaveSettings = true;
            this.Text = "Labels in intervals";
            this.Load += new System.EventHandler(this.dlgLabelsInIntervals_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlLeftMenu, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pPanel5, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            this.pTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
