using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace pComponents
{
    /// <summary>
    /// Date or time field whose Value is the number the database keeps: yyyymmdd for pDate,
    /// hhmmss for pTime, -1 when empty. The button beside a date opens the calendar (frmCal).
    /// </summary>
    [ToolboxItem(true), ToolboxBitmap(typeof(pSpecialDateTimePicker), "Icons.pSpecialDateTimePicker.bmp")]
    public class pSpecialDateTimePicker : UserControl
    {
        public enum TKind { pDate, pTime }

        public TextBox edt = new TextBox();
        private Button btn = new Button();
        private TKind FKind = TKind.pDate;
        private bool FUseShortTimeFormat;

        public event EventHandler edtTextChanged;

        public pSpecialDateTimePicker()
        {
            edt.Dock = DockStyle.Fill;
            btn.Dock = DockStyle.Right;
            btn.Width = 20;
            btn.Text = "...";
            btn.TabStop = false;
            Controls.Add(edt);
            Controls.Add(btn);
            Height = edt.Height;
            edt.TextChanged += delegate(object s, EventArgs e) { if (edtTextChanged != null) edtTextChanged(this, e); };
            edt.Leave += delegate { Value = Value; };
            btn.Click += delegate { ShowCalendar(); };
        }

        [Category("_Special")]
        public TKind Kind
        {
            get { return FKind; }
            set { int v = Value; FKind = value; btn.Visible = value == TKind.pDate; Value = v; }
        }

        /// <summary>
        /// Times show as hours and minutes instead of hours, minutes and seconds.
        /// </summary>
        [Category("_Special")]
        public bool UseShortTimeFormat
        {
            get { return FUseShortTimeFormat; }
            set { int v = Value; FUseShortTimeFormat = value; Value = v; }
        }

        [Category("_Special")]
        public Color EditorBackColor
        {
            get { return edt.BackColor; }
            set { edt.BackColor = value; }
        }

        [Category("_Special")]
        public int Value
        {
            get
            {
                DateTime d;
                TimeSpan t;
                if (FKind == TKind.pDate)
                    return DateTime.TryParse(edt.Text, out d) ? d.Year * 10000 + d.Month * 100 + d.Day : -1;
                return TimeSpan.TryParse(edt.Text, out t) && t.Days == 0 ? t.Hours * 10000 + t.Minutes * 100 + t.Seconds : -1;
            }
            set
            {
                try
                {
                    if (value < 0) edt.Text = "";
                    else if (FKind == TKind.pDate) edt.Text = new DateTime((int)(value / 10000), (int)(value / 100 % 100), (int)(value % 100)).ToShortDateString();
                    else edt.Text = new DateTime(1, 1, 1, (int)(value / 10000), (int)(value / 100 % 100), (int)(value % 100)).ToString(FUseShortTimeFormat ? "HH:mm" : "HH:mm:ss");
                }
                catch (ArgumentException)
                {
                    edt.Text = "";
                }
            }
        }

        private void ShowCalendar()
        {
            frmCal cal = new frmCal();
            int v = Value;
            if (v > 0) cal.monthCalendar1.SetDate(new DateTime((int)(v / 10000), (int)(v / 100 % 100), (int)(v % 100)));
            cal.monthCalendar1.DateSelected += delegate(object s, DateRangeEventArgs e)
            {
                Value = e.Start.Year * 10000 + e.Start.Month * 100 + e.Start.Day;
                cal.Close();
                edt.Focus();
            };
            cal.Location = PointToScreen(new Point(0, Height));
            cal.Show(this);
        }
    
        /// <summary>The picker's text box (its edt), as the purchase invoice dialog names it.</summary>
        public TextBox tb { get { return edt; } }
    }

    /// <summary>
    /// Time field: Value is hhmmss, -1 when empty.
    /// </summary>
    [ToolboxItem(true)]
    public class pTimePicker : pSpecialDateTimePicker
    {
        public pTimePicker()
        {
            Kind = TKind.pTime;
        }

        public pTimePicker(IContainer container) : this()
        {
            container.Add(this);
        }

        [Category("_Special")]
        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = value; }
        }
    }
}
