/*
 * Wraps one chart in a user control and fills it from a DataTable. A Setup overload builds one
 * series per Y column, titles the chart, binds the table and then assigns ChartType, whose setter
 * colors the bound series or points and picks a gradient per chart type. The public fields for
 * series naming and value labels are read during Setup, and CustomPalette and Palette are read by
 * the ChartType setter, so they must be set before those calls. SetupData, called after Setup,
 * adds cursors, axis label formats and point tooltips to the first chart area and the bound
 * points.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ima.UserControls
{
    public partial class ucChart : UserControl
    {
        public Font TitleFont;

        public ucChart()
        {
            InitializeComponent();
            // Setup applies this font to the new title, so replacing it takes effect on the next
            // Setup call.
            TitleFont = new Font(pCommon.cv.FontName, 14.0f, FontStyle.Bold);
        }

        private void ucChart_Load(object sender, EventArgs e)
        {
            if (dtSeries == null) InitializeChart();
        }

        public DataTable dtSeries = null;
        public String xName = "";
        public bool ColorBySeries = false;
        /// <summary>
        /// Read only when more than one Y column is given; with a single column the series keeps
        /// the name NONAME instead.
        /// </summary>
        public bool UseDataColumnNamesAsSeriesNames = false;
        /// <summary>
        /// Copied into each series by CreateSeries, so it must be set before Setup to have an
        /// effect.
        /// </summary>
        public bool showValuesAsLabels = true;


        private void InitializeChart() { }

        /// <summary>
        /// When true, the ChartType setter brightens each series' or point's existing color instead
        /// of taking colors from Palette; the first Setup overload sets it to true.
        /// </summary>
        public bool CustomPalette = false;

        public void Setup(String xname, List<mySeries> yname, DataTable dt, SeriesChartType chartType, String title, bool colorBySeries)
        {
            ColorBySeries = colorBySeries;
            Chart1.Series.Clear();
            xName = xname;
            dtSeries = dt;

            // With a single Y entry the name stays NONAME, which keeps the lone series out of the
            // legend; with several, names are the loop index or the column name. Example: two Y
            // columns with the flag off give series named 0 and 1.
            String sname = "NONAME";
            for (int i = 0; i < yname.Count; i++)
            {
                // The column is looked up with hyphens turned into underscores, and the table's
                // own spelling of that column name becomes the series name.
                if (yname.Count != 1)
                    if (!UseDataColumnNamesAsSeriesNames)
                        sname = i.ToString();
                    else
                        sname = dt.Columns[yname[i].Name.Replace("-", "_")].ColumnName;

                // An entry naming the X column is skipped, but i still advances, so index names
                // can have gaps: entries x, a, b give series named 1 and 2.
                if (yname[i].Name != xname)
                    Chart1.Series.Add(CreateSeries(sname, xname, yname[i], yname[i].Name != xname));
            }
            Chart1.Titles.Clear();
            Title tit = Chart1.Titles.Add(title);
            // After Clear and Add the new title is the only one, so index 0 addresses it.
            Chart1.Titles[0].Font = TitleFont;
            Chart1.Titles[0].ForeColor = Color.SteelBlue;
            Chart1.DataSource = dtSeries;
            // DataBind creates the points from dtSeries; it must run before ChartType is assigned,
            // because the setter colors those points.
            Chart1.DataBind();
            // Colors now come from each mySeries, so the ChartType setter brightens those instead
            // of indexing Palette.
            CustomPalette = true;
            this.ChartType = chartType;

        }

       
        public void Setup(String xname, String[] yname, DataTable dt, SeriesChartType chartType, String title, bool HasCustomPalette, bool colorBySeries)
        {
            ColorBySeries = colorBySeries;
            Chart1.Series.Clear();
            xName = xname;
            dtSeries = dt;

            String sname = "NONAME";
            for (int i = 0; i < yname.Length; i++)
            {
                if (yname.Length != 1)
                    if (!UseDataColumnNamesAsSeriesNames)
                        sname = i.ToString();
                    else
                        sname = dt.Columns[yname[i]].ColumnName;

                // As above, the X column is skipped; every series here starts Blue, which the
                // ChartType setter replaces with Palette colors only while CustomPalette is false.
                if (yname[i] != xname)
                    Chart1.Series.Add(CreateSeries(sname, xname, new mySeries(yname[i], Color.Blue), yname[i] != xname));
            }
            Chart1.Titles.Clear();
            Title tit = Chart1.Titles.Add(title);
            Chart1.Titles[0].Font = TitleFont;
            Chart1.Titles[0].ForeColor = Color.SteelBlue;
            Chart1.DataSource = dtSeries;
            Chart1.DataBind();
            // Without a caller palette, six default colors are installed; they are read only while
            // CustomPalette is false, and this overload leaves CustomPalette as it was.
            if (!HasCustomPalette)
                Palette = new Color[] { Color.FromArgb(105, 210, 231), Color.FromArgb(250, 105, 0), Color.SteelBlue, Color.FromArgb(224, 228, 204), Color.FromArgb(167, 219, 216), Color.FromArgb(243, 134, 48) };
            this.ChartType = chartType;
        }

        private Series CreateSeries(String title, String xname, mySeries yname, bool vislegend)
        {
            // The series is named by the translated title, while the NONAME check below compares
            // the untranslated title.
            Series s = new Series(global::Utils.pLanguageClass.lngMain.TranslateOneValue(title));
            s.Palette = ChartColorPalette.None;
            s.XValueMember = xname;
            s.YValueMembers = yname.Name;
            s.ShadowOffset = 0;
            s.ShadowColor = Color.Transparent;
            s.IsVisibleInLegend = vislegend;
            s.LabelForeColor = Color.SteelBlue;
            s.Color = yname.PaletteColor;
            // Overrides vislegend so a lone unnamed series gets no legend entry.
            if (title == "NONAME") s.IsVisibleInLegend = false;

            s.IsValueShownAsLabel = showValuesAsLabels;

            return s;
        }

        private Color[] _Palette = null;
        public Color[] Palette
        {
            get { return _Palette; }
            set { _Palette = value; }
        }

        public SeriesChartType ChartType
        {
            get
            {
                // Reports the first series' type, or Column when no series exist.
                if (Chart1.Series.Count > 0)
                    return Chart1.Series[0].ChartType;
                else
                    return SeriesChartType.Column;
            }
            set
            {
                // Palette index for per-series coloring; it carries from one series to the next.
                int i = 0;
                foreach (Series s in Chart1.Series)
                {

                    // The Pie case below turns the legend back on for every series, NONAME
                    // included.
                    if (s.Name == "NONAME") s.IsVisibleInLegend = false;
                    s.ChartType = value;
                    s.BackGradientStyle = GradientStyle.DiagonalLeft;
                    // One color per series: the base color goes to the border and secondary color,
                    // and a copy brightened by 1.5 goes to the main color. Indices wrap, so with
                    // the six-color default palette and eight series, series 6 and 7 reuse colors
                    // 0 and 1.
                    if (ColorBySeries)
                    {
                        Color c1;
                        if (!CustomPalette)
                            c1 = Palette[i];
                        else
                            c1 = s.Color;
                        // Under CustomPalette the base is the series' current color, so a second
                        // ChartType assignment starts from the color the first one already
                        // brightened.
                        s.Color = RGBHSL.ModifyBrightness(c1, 1.5);
                        s.BackSecondaryColor = c1;
                        s.BorderColor = c1;
                        if (CustomPalette)
                            i = (i + 1) % Chart1.Series.Count;
                        else
                            i = (i + 1) % Palette.Length;
                    }
                    else
                    {
                        // Otherwise each point is colored the same way, restarting at index 0 for
                        // every series, so without CustomPalette point k gets Palette[k %
                        // Palette.Length].
                        int i_ = 0;
                        foreach (DataPoint point in s.Points)
                        {
                            Color c;
                            if (!CustomPalette)
                                c = Palette[i_];
                            else
                                c = point.Color;
                            point.Color = RGBHSL.ModifyBrightness(c, 1.5);
                            point.BackSecondaryColor = c;
                            point.BorderColor = c;
                            // Under CustomPalette the index is not read, so wrapping on
                            // Points.Count only keeps it in range.
                            if (CustomPalette)
                                i_ = (i_ + 1) % s.Points.Count;
                            else
                                i_ = (i_ + 1) % Palette.Length;
                        }
                    }

                    // The per-type gradient replaces the DiagonalLeft set above; types not listed
                    // get no gradient.
                    switch (value)
                    {
                        case SeriesChartType.Area:
                        case SeriesChartType.StackedArea:
                            s.BackGradientStyle = GradientStyle.TopBottom;
                            break;
                        case SeriesChartType.Bar:
                        case SeriesChartType.StackedBar:
                            s.BackGradientStyle = GradientStyle.HorizontalCenter;
                            break;
                        case SeriesChartType.Column:
                        case SeriesChartType.StackedColumn:
                            s.BackGradientStyle = GradientStyle.VerticalCenter;
                            break;
                        case SeriesChartType.Pie:
                            s.IsVisibleInLegend = true;
                            s.BackGradientStyle = GradientStyle.DiagonalLeft;
                            break;
                        case SeriesChartType.Line:
                        case SeriesChartType.Spline:
                            // Line and Spline draw in the border color, which under ColorBySeries
                            // is the unbrightened base color.
                            s.Color = s.BorderColor;
                            s.BorderWidth = 1;
                            s.BackGradientStyle = GradientStyle.None;
                            break;
                        default:
                            s.BackGradientStyle = GradientStyle.None;
                            break;
                    }
                }
            }



        }


        /// <summary>
        /// Set-only; switches 3D on the first chart area, which uses the inclination, rotation and
        /// perspective set in InitializeComponent.
        /// </summary>
        public bool Enable3D
        {
            set
            {
                Chart1.ChartAreas[0].Area3DStyle.Enable3D = value;
            }
        }

        /// <summary>
        /// Each flag turns on both the cursor and range selection for its axis, while the scrollbar
        /// colors are set on both axes regardless of the flags.
        /// </summary>
        public void SetupScrollBars(bool xzoom, bool yzoom)
        {

            Chart1.ChartAreas[0].CursorX.IsUserEnabled = xzoom;
            Chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = xzoom;
            Chart1.ChartAreas[0].CursorX.LineColor = Color.SteelBlue;
            Chart1.ChartAreas[0].CursorX.SelectionColor = Color.AliceBlue;
            Chart1.ChartAreas[0].CursorY.IsUserEnabled = yzoom;
            Chart1.ChartAreas[0].CursorY.IsUserSelectionEnabled = yzoom;
            Chart1.ChartAreas[0].CursorY.LineColor = Color.SteelBlue;
            Chart1.ChartAreas[0].CursorY.SelectionColor = Color.AliceBlue;
            Chart1.ChartAreas[0].AxisX.ScrollBar.BackColor = Color.White;
            Chart1.ChartAreas[0].AxisX.ScrollBar.LineColor = Color.SteelBlue;
            Chart1.ChartAreas[0].AxisX.ScrollBar.ButtonColor = Color.AliceBlue;

            Chart1.ChartAreas[0].AxisY.ScrollBar.BackColor = Color.White;
            Chart1.ChartAreas[0].AxisY.ScrollBar.LineColor = Color.SteelBlue;
            Chart1.ChartAreas[0].AxisY.ScrollBar.ButtonColor = Color.AliceBlue;
        }


        /// <summary>
        /// Both strings become the label formats of the first chart area's axes.
        /// </summary>
        public void SetupFormat(string XAxisFormat, string YAxisFormat)
        {
            Chart1.ChartAreas[0].AxisY.LabelStyle.Format = YAxisFormat;
            Chart1.ChartAreas[0].AxisX.LabelStyle.Format = XAxisFormat;
        }

        /// <summary>
        /// Similar a um table, banco de dados ou array cada valor do eixo X pode ter varios valores pontuais no eixo Y
        /// o nome de uma serie pode ser informado assim como os valores lancados
        /// </summary>
        public void SetupPointLabels(bool isXValueIndexed)
        {
            foreach (var series in Chart1.Series)
            {
                // Points are placed by their order in the series rather than by their X value.
                series.IsXValueIndexed = true;

                foreach (var point in series.Points)
                {
                    // The tooltip shows the point's first Y value passed through
                    // Functions.MakeDouble; points exist only after a Setup call has bound data.
                    point.ToolTip = Functions.MakeDouble(point.YValues[0]);
                }
            }
        }

        /// <summary>
        /// Realiza a configuracao do ambiente de escalamento das series: XAxis, Yaxis e Zoom, Format
        /// </summary>
        /// <param name="xzoom">flag para indicar se a operacao de zoom ficara habilitada para o eixo X</param>
        /// <param name="yzoom">flag para indicar se a operacao de zoom ficara habilitada para o eixo Y</param>
        public void SetupData(bool xzoom, bool yzoom, string XAxisFormat, string YAxisFormat, bool isXValueIndexed)
        {

            // Call after Setup, because the tooltip step walks the points DataBind created and on
            // an unbound chart finds none.
            SetupScrollBars(xzoom, yzoom);

            SetupFormat(XAxisFormat, YAxisFormat);

            SetupPointLabels(isXValueIndexed);
        }
    }

}
