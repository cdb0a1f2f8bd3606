// Stand-in for the chart control (System.Windows.Forms.DataVisualization.Charting), whose Mono copy
// throws NotImplementedException as soon as a chart is made. It is a renderer: here a plain control
// that keeps the chart areas, legends, titles and series set on it, fills each series' points from
// its DataSource on DataBind (X from XValueMember as the point's label, Y from YValueMembers) and
// draws only its outline. Only the types and members that the program uses are here.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line = 3, Spline = 4, Bar = 7, StackedBar = 8, Column = 10, StackedColumn = 11, Area = 13, StackedArea = 15, Pie = 17 }
    public enum GradientStyle { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight, HorizontalCenter, VerticalCenter }
    public enum ChartColorPalette { None }
    public enum LightStyle { None, Simplistic, Realistic }
    [Flags] public enum AreaAlignmentOrientations { None = 0, Vertical = 1, Horizontal = 2, All = 3 }
    public enum ScrollBarButtonType { ThumbTracker, SmallDecrement, SmallIncrement, LargeDecrement, LargeIncrement, ZoomReset }

    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                    if (item.Name == name) return item;
                throw new ArgumentException("No chart element named " + name);
            }
        }
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        public Title Add(string text)
        {
            Title title = new Title { Name = "Title" + (Count + 1), Text = text };
            Add(title);
            return title;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>();
        public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>();
        public ChartNamedElementCollection<Series> Series { get; } = new ChartNamedElementCollection<Series>();
        public TitleCollection Titles { get; } = new TitleCollection();
        public Color BackSecondaryColor { get; set; }
        public Color BorderlineColor { get; set; }
        public ChartColorPalette Palette { get; set; }
        public object DataSource { get; set; }

        public event EventHandler<ScrollBarEventArgs> AxisScrollBarClicked;

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        public void BeginInit() { }
        public void EndInit() { }

        public void DataBind()
        {
            DataTable table = DataSource as DataTable;
            foreach (Series s in Series)
            {
                if (table == null || string.IsNullOrEmpty(s.YValueMembers)) continue;
                s.Points.Clear();
                string[] ys = s.YValueMembers.Split(',');
                foreach (DataRow row in table.Rows)
                {
                    DataPoint point = new DataPoint { YValues = new double[ys.Length] };
                    if (!string.IsNullOrEmpty(s.XValueMember)) point.AxisLabel = Convert.ToString(row[s.XValueMember]);
                    for (int i = 0; i < ys.Length; i++)
                        point.YValues[i] = row[ys[i].Trim()] is DBNull ? 0 : Convert.ToDouble(row[ys[i].Trim()]);
                    s.Points.Add(point);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(BorderlineColor.IsEmpty ? ForeColor : BorderlineColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public Color BackColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int Inclination { get; set; }
        public bool IsRightAngleAxes { get; set; }
        public LightStyle LightStyle { get; set; }
        public int Perspective { get; set; }
        public int Rotation { get; set; }
        public int WallWidth { get; set; }
    }

    public class Axis
    {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid { Enabled = true };
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public Color LineColor { get; set; }
        public Color TitleForeColor { get; set; }
    }

    public class LabelStyle
    {
        public Color ForeColor { get; set; }
        public string Format { get; set; } = "";
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public Color LineColor { get; set; }
    }

    public class TickMark
    {
        public Color LineColor { get; set; }
    }

    public class AxisScrollBar
    {
        public Color BackColor { get; set; }
        public Color ButtonColor { get; set; }
        public Color LineColor { get; set; }
    }

    public class AxisScaleView
    {
        public void ZoomReset() { }
    }

    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public Color LineColor { get; set; }
        public Color SelectionColor { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
        public string DockedToChartArea { get; set; }
        public bool IsDockedInsideChartArea { get; set; } = true;
    }

    public class Title : ChartNamedElement
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
    }

    public class Series : ChartNamedElement
    {
        public Series() { }
        public Series(string name) { Name = name; }

        public DataPointCollection Points { get; } = new DataPointCollection();
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public bool IsXValueIndexed { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public bool IsValueShownAsLabel { get; set; }
        public ChartColorPalette Palette { get; set; }
        public Color Color { get; set; }
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color LabelForeColor { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
    }

    public class DataPoint
    {
        public double[] YValues { get; set; } = new double[1];
        public string AxisLabel { get; set; } = "";
        public string LabelFormat { get; set; } = "";
        public string Label { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public Color Color { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
    }

    public class ScrollBarEventArgs : EventArgs
    {
        public ScrollBarButtonType ButtonType { get; set; }
        public bool IsHandled { get; set; }
    }
}
