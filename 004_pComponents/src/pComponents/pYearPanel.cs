/*
 * Draws a whole year as a grid of 12 month rows by 37 day columns on a double-buffered panel, with
 * a header column of month names and a header row of repeating weekday titles. OnSizeChanged
 * splits the control into equal cells and gives the leftover pixels to the header column and row,
 * and both GetCellBounds and OnMouseDown rely on those sizes. IsCellADate maps a column and row to
 * a day of the month, and both OnPaint and OnMouseDown use it to decide which cells hold dates.
 * Dates added through AddDate or AddInterval are kept in a list and looked up per cell at paint
 * time to colour the cell and draw its code. Clicking a date cell stores it as SelectedDate,
 * repaints the panel and raises pOnDayClick.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections;
using System.Data.SqlClient;

namespace pComponents
{
    [ToolboxBitmap(typeof(pYearPanel), "Icons.pYearCalendar.bmp")]
	[ToolboxItem(true)]
	public class pYearPanel : System.Windows.Forms.Panel
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each of these points uses only one coordinate: CellSize.X is the column width and
		/// CellSize.Y the row height, LeftCellSize uses only X as the header column width, and
		/// TopCellSize uses only Y as the header row height.
		/// </summary>
		public System.Drawing.Point CellSize;
		public Point LeftCellSize;
		public Point TopCellSize;
		/// <summary>
		/// Index 0 is January, and row i of the grid shows MonthNames[i - 1].
		/// </summary>
		public string[] MonthNames = new string[12];
		/// <summary>
		/// Column i of the header row shows DayNames[(i - 1) % 7], so entries 5 and 6 fall on the
		/// columns styled as weekend.
		/// </summary>
		public string[] DayNames = new string[7];

        private int FYear;
        private System.Drawing.Font FMonthFont = new Font("Tahoma", 8);
        private Color FCellBorderColor = System.Drawing.Color.Gainsboro;
        private System.Drawing.Color FMonthFontColor = System.Drawing.Color.Gray;
        private System.Drawing.Color FWeekDayTitleColor = System.Drawing.Color.Gray;
        private System.Drawing.Color FWeekEndDayTitleColor = System.Drawing.Color.OrangeRed;
        private System.Drawing.Color FWeekDayBackColor = System.Drawing.Color.WhiteSmoke;
        private System.Drawing.Color FWeekEndBackColor = System.Drawing.Color.FromArgb(235, 235, 235);
        private System.Drawing.Font FDaysFont = new Font("Tahoma", 7);
        private System.Drawing.Color FWeekDaysForeColor = System.Drawing.Color.Gray;
        private System.Drawing.Color FWeekEndForeColor = System.Drawing.Color.OrangeRed;
        private System.Drawing.Color FBackColor = System.Drawing.Color.White;
        /// <summary>
        /// These are the requested header sizes. The sizes actually used end up in LeftCellSize and
        /// TopCellSize, which OnSizeChanged may enlarge.
        /// </summary>
        private int FLeftCellWidth = 100;
        private int FTopCellHeight = 30;
        private System.Drawing.Color FCalendarBackColor = System.Drawing.Color.White;
        private System.Drawing.Font FYearFont = new Font("Tahoma", 9);
        private System.Drawing.Color FYearForeColor = System.Drawing.Color.SteelBlue;
        private bool FDisplayMonthNames = true;
        private bool FDisplayDaysTitle = true;
        private bool FDisplayDays = true;
        private bool FShowSelectedDate = true;
        private System.Drawing.Color FSelectedDateBackColor = Color.SteelBlue;
        private System.Drawing.Color FSelectedDateForeColor = Color.Gainsboro;
        /// <summary>
        /// OnPaint compares this with the full DateTime of each drawn cell, which has no time part,
        /// so a value that carries a time of day is never highlighted. It defaults to 1 January of
        /// year 1.
        /// </summary>
        public System.DateTime SelectedDate = new DateTime();
        /// <summary>
        /// Each instance is one entry added by AddDate, and several entries may share a date
        /// because nothing removes duplicates.
        /// </summary>
        struct DateAndColor {
            public System.DateTime Date;
            public System.Drawing.Color BackColor;
            public System.Drawing.Color FontColor;
            public string Code;
            public bool IsFeastDay;
        }
        /// <summary>
        /// Holds boxed DateAndColor values in insertion order. Each paint scans the whole list once
        /// per lookup for every date cell.
        /// </summary>
        private System.Collections.ArrayList arDates = new ArrayList();
        private Font FCodeFont = new Font("Tahoma", 9, FontStyle.Bold);
        private System.Drawing.Color FCodeForeColor = System.Drawing.Color.SteelBlue;

        /// <summary>
        /// Besides disposing the designer container, this disposes every brush GetBrush created, so
        /// callers must not dispose those brushes themselves.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				foreach (SolidBrush b in brushCache.Values)
					b.Dispose();
				brushCache.Clear();
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private Hashtable brushCache = new Hashtable();
		/// <summary>
		/// Returns one shared SolidBrush per colour, creating and caching it on first use. OnPaint
		/// asks for brushes cell by cell, so the cache avoids creating a new brush each time, and
		/// the brush stays owned by the cache until Dispose.
		/// </summary>
		private SolidBrush GetBrush(Color c)
		{
			SolidBrush b = (SolidBrush)brushCache[c];
			if (b == null)
			{
				b = new SolidBrush(c);
				brushCache[c] = b;
			}
			return b;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

        /// <summary>
        /// Each appearance setter below stores the value and calls Invalidate, so the change shows
        /// on the next paint. None of them recomputes the layout.
        /// </summary>
        [Category("_Special"),
           Description("The back color of the cell representing the selected date")]
        public Color SelectedDateBackColor {
            get { return FSelectedDateBackColor; }
            set {
                FSelectedDateBackColor = value;
                this.Invalidate();
            }
        }
        [Category("_Special"),
           Description("The fore color of the cell representing the selected date")]
        public Color SelectedDateForeColor
        {
            get { return FSelectedDateForeColor; }
            set
            {
                FSelectedDateForeColor = value;
                this.Invalidate();
            }
        }
        [Category("_Special"),
           Description("If true, the month names are displayed")]
        public bool DisplayMonthNames {
            get { return FDisplayMonthNames; }
            set {
                FDisplayMonthNames = value;
                this.Invalidate();
            }
        }
        [Category("_Special"),
           Description("If true, the title of the days are displayed")]
        public bool DisplayDaysTitle
        {
            get { return FDisplayDaysTitle; }
            set
            {
                FDisplayDaysTitle = value;
                this.Invalidate();
            }
        }
        [Category("_Special"),
           Description("If true, the number of the days are displayed")]
        public bool DisplayDays
        {
            get { return FDisplayDays; }
            set
            {
                FDisplayDays = value;
                this.Invalidate();
            }
        }
        [Category("_Special"),
           Description("The font for displaying the names of the month")]
        public Font MonthFont {
            get { return FMonthFont; }
            set { FMonthFont = value; this.Invalidate(); }
        }
        [Category("_Special"),
           Description("The font for displaying the year")]
        public Font YearFont
        {
            get { return FYearFont; }
            set { FYearFont = value; this.Invalidate(); }
        }
        [Category("_Special"),
           Description("The color of the font for displaying the year")]
        public Color YearForeColor
        {
            get { return FYearForeColor; }
            set
            {
                FYearForeColor = value;
                this.Invalidate();
            }
        }
        bool FDisplayYear;
        [Category("_Special"),
           Description("If true, the current year of the control is displayed")]
        public bool DisplayYear
        {
            get { return FDisplayYear; }
            set
            {
                FDisplayYear = value;
                this.Invalidate();
            }
        }
        [Category("_Special"),
           Description("The color of the grid")]
        public Color CellBorderColor {
            get { return FCellBorderColor; }
            set { FCellBorderColor = value; this.Invalidate(); }
        }
        [Category("_Special"),
           Description("The color of the font for displaying the names of the month")]
        public Color MonthFontColor
        {
            get { return FMonthFontColor; }
            set { FMonthFontColor = value; this.Invalidate(); }
        }
        [Category("_Special"),
           Description("The color of the font for displaying the title of the WeekDays")]
        public Color WeekDayTitleColor
        {
            get { return FWeekDayTitleColor; }
            set { FWeekDayTitleColor = value; this.Invalidate(); }
        }
        [Category("_Special"),
           Description("The color of the font for displaying the title of the WeekEndDays")]
        public Color WeekEndDayTitleColor
        {
            get { return FWeekEndDayTitleColor; }
            set { FWeekEndDayTitleColor = value; this.Invalidate(); }
        }
        [Category("_Special"),
           Description("The color of the cell background for the weekDays")]
        public Color WeekDayBackColor
        {
            get { return FWeekDayBackColor; }
            set { FWeekDayBackColor = value; this.Invalidate(); }
        }
        [Category("_Special"),
           Description("The color of the cell background for the WeekEndDays")]
        public Color WeekEndBackColor
        {
            get { return FWeekEndBackColor; }
            set { FWeekEndBackColor = value; this.Invalidate(); }
        }
        [Category("_Special"),
           Description("The font for displaying the days number")]
        public Font DaysFont
        {
            get { return FDaysFont; }
            set { FDaysFont = value; this.Invalidate(); }
        }
        [Category("_Special"),
           Description("The color of the font for displaying the days number")]
        public Color WeekDaysForeColor
        {
            get { return FWeekDaysForeColor; }
            set { FWeekDaysForeColor = value; this.Invalidate(); }
        }
        [Category("_Special"),
           Description("The color of the font for displaying the weekend days number")]
        public Color WeekEndForeColor
        {
            get { return FWeekEndForeColor; }
            set { FWeekEndForeColor = value; this.Invalidate(); }
        }
        /// <summary>
        /// Fills the header column and header row, not the day cells.
        /// </summary>
        [Category("_Special"),
           Description("The back color ")]
        public Color TitleBackColor
        {
            get { return FBackColor; }
            set { FBackColor = value; this.Invalidate(); }
        }
        /// <summary>
        /// Fills the area right of the header column and below the header row before any cell is
        /// drawn. Weekday columns without a date keep this colour.
        /// </summary>
        [Category("_Special"),
           Description("The back color only for the calendar part")]
        public Color CalendarBackColor
        {
            get { return FCalendarBackColor; }
            set { FCalendarBackColor = value; this.Invalidate(); }
        }
        /// <summary>
        /// Changing the year only repaints. Dates already added for another year stay in the list,
        /// but no cell matches them.
        /// </summary>
        [Category("_Special"),
           Description("The current year of the calendar")]
        public int Year {
            get { return FYear; }
            set { FYear = value; this.Invalidate(); }
        }
        /// <summary>
        /// Unlike the colour setters, this reruns the layout through OnSizeChanged, so the header
        /// column grows to absorb the pixels left over after the rest is split into 37 cells.
        /// </summary>
        [Category("_Special"),
           Description("The width of the cell displaying the name of the month")]
        public int LeftCellWidth
        {
            get { return FLeftCellWidth; }
            set { FLeftCellWidth = value; OnSizeChanged(null); }
        }
        [Category("_Special"),
           Description("The height of the cell displaying the title of the days")]
        public int TopCellHeight
        {
            get { return FTopCellHeight; }
            set { FTopCellHeight = value; OnSizeChanged(null); }
        }
        /// <summary>
        /// Raised from OnMouseDown with the panel and the clicked date, and only when the click
        /// hits a cell that holds a date.
        /// </summary>
        [Category("_Special"),
        Description("Event for clicking on a day rectangle")]
        public event TDayClickEvent pOnDayClick
        {
            add
            {
                // Subscribers are combined under a lock on the panel, but OnMouseDown reads the
                // field without taking that lock.
                lock (this) ci += value;
            }
            remove
            {
                lock (this) ci -= value;
            }
        }
        TDayClickEvent ci;

        [Category("_Special"),
           Description("If true, currently selected date is displayed with a different color")]
        public bool ShowSelectedDate
        {
            get { return FShowSelectedDate; }
            set
            {
                FShowSelectedDate = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Used for the entry code drawn under the day number, not for the number itself.
        /// </summary>
        [Category("_Special"),
           Description("The font for displaying the days number")]
        public Font CodeFont
        {
            get { return FCodeFont; }
            set { FCodeFont = value; this.Invalidate(); }
        }
        [Category("_Special"),
           Description("The back color ")]
        public Color CodeForeColor
        {
            get { return FCodeForeColor; }
            set { FCodeForeColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Row 0 is the header row and column 0 the header column; all other rows and columns are
        /// 1-based and start after the headers. For example, with LeftCellSize.X 134, TopCellSize.Y
        /// 40 and CellSize 18 by 30, cell (3, 2) starts at X 134 + 2 * 18 = 170 and Y 40 + 30 = 70,
        /// and it is 18 by 30.
        /// </summary>
        private System.Drawing.Rectangle GetCellBounds(int Column, int Row)
        {
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle();
            if (Column == 0)
            {
                rect.X = 0;
                rect.Width = LeftCellSize.X;
                if (Row == 0)
                {
                    rect.Y = 0;
                    rect.Height = TopCellSize.Y;
                }
                else
                {
                    rect.Y = TopCellSize.Y + (Row - 1) * CellSize.Y;
                    rect.Height = CellSize.Y;
                }
            }
            else
            {
                rect.X = LeftCellSize.X + (Column - 1) * CellSize.X;
                rect.Width = CellSize.X;
                if (Row == 0)
                {
                    rect.Y = 0;
                    rect.Height = TopCellSize.Y;
                }
                else
                {
                    rect.Y = TopCellSize.Y + (Row - 1) * CellSize.Y;
                    rect.Height = CellSize.Y;
                }
            }
            return rect;
        }
        /// <summary>
        /// Despite its name, this places text 5 pixels right of and below the rectangle's top-left
        /// corner. The graphics, text and font arguments are not used.
        /// </summary>
        private System.Drawing.Point CalculateTopRight(System.Drawing.Graphics g, string text, System.Drawing.Font f, System.Drawing.Rectangle r)
        {

            System.Drawing.Point result = new System.Drawing.Point();
            result.X = r.X + 5;
            result.Y = r.Y + 5;
            return result;
        }
        /// <summary>
        /// Centres the text by measuring it and splitting the free space equally on both sides. A
        /// text wider or taller than the rectangle gets a position left of or above it.
        /// </summary>
        private System.Drawing.Point CalculateMiddle(System.Drawing.Graphics g, string text, System.Drawing.Font f, System.Drawing.Rectangle r)
        {
            System.Drawing.Point result = new System.Drawing.Point();
            result.X = Convert.ToInt32(r.X + (r.Width - g.MeasureString(text, f).Width) / 2);
            result.Y = Convert.ToInt32(r.Y + (r.Height - g.MeasureString(text, f).Height) / 2);
            return result;
        }

        /// <summary>
        /// Centres horizontally like CalculateMiddle but shifts the text 5 pixels down, which puts
        /// the code just below the cell centre, under the day number drawn at the top.
        /// </summary>
        private System.Drawing.Point CalculateBottomLeft(System.Drawing.Graphics g, string text, System.Drawing.Font f, System.Drawing.Rectangle r)
        {

            System.Drawing.Point result = new System.Drawing.Point();
            result.X = Convert.ToInt32(r.X + (r.Width - g.MeasureString(text, f).Width) / 2);
            result.Y = Convert.ToInt32(r.Y + (r.Height - g.MeasureString(text, f).Height) / 2) + 5;
            return result;
        }
        private void SetMonthNames()
        {
                MonthNames[0] = "January";
                MonthNames[1] = "February";
                MonthNames[2] = "March";
                MonthNames[3] = "April";
                MonthNames[4] = "May";
                MonthNames[5] = "June";
                MonthNames[6] = "July";
                MonthNames[7] = "August";
                MonthNames[8] = "September";
                MonthNames[9] = "October";
                MonthNames[10] = "November";
                MonthNames[11] = "December";
        }
        /// <summary>
        /// The header row shows these entries as they stand, with index 0 drawn in column 1.
        /// </summary>
        private void SetDayNames()
        {
                DayNames[0] = "ypMonday";
                DayNames[1] = "ypTuesday";
                DayNames[2] = "ypWednesday";
                DayNames[3] = "ypThirsday";
                DayNames[4] = "ypFriday";
                DayNames[5] = "ypSaturday";
                DayNames[6] = "ypSunday";
        }
        /// <summary>
        /// The headers start at 100 by 50 here, but LeftCellWidth and TopCellHeight (100 and 30)
        /// replace them at the first OnSizeChanged. CellSize stays zero until that first call.
        /// </summary>
        public pYearPanel()
		{
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            InitializeComponent();
			this.DoubleBuffered = true;
			LeftCellSize.X = 100;
			TopCellSize.Y = 50;
            SetMonthNames();
            SetDayNames();
		}
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged (e);
			LeftCellSize.X = FLeftCellWidth;
			TopCellSize.Y = FTopCellHeight;
			// Both operands are ints, so the division already truncates, and the string, decimal
			// and rounding steps keep that value. For a Width of 800 and a 100 pixel header
			// column, 700 / 37 gives 18, not 19.
			CellSize.X = Convert.ToInt32(System.Convert.ToDecimal(Math.Round(Decimal.Parse(((this.Width - LeftCellSize.X) / 37).ToString()))));
			CellSize.Y = Convert.ToInt32(System.Convert.ToDecimal(Math.Round(Decimal.Parse(((this.Height - TopCellSize.Y) / 12).ToString()))));
			// Gives the header column every pixel the 37 cells do not take, so the grid ends
			// exactly at the right edge: 800 - 37 * 18 = 134. The header row works the same way;
			// for example, a Height of 400 with a 30 pixel header gives rows of 30 and a header of
			// 40.
			LeftCellSize.X = this.Width - 37 * CellSize.X;
			TopCellSize.Y = this.Height - 12 * CellSize.Y;
			this.Invalidate();
		}
		/// <summary>
		/// Draws in layers: header backgrounds, calendar background, year, month names, day titles,
		/// then each cell with its entry and selection. The grid lines come last so they sit on top
		/// of the cell fills.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			this.SuspendLayout();
			int i = 0;
			if(this.FBackColor != Color.Transparent)
			{
				pe.Graphics.FillRectangle(GetBrush(this.FBackColor), new Rectangle(0,0,this.Width, TopCellSize.Y));
				pe.Graphics.FillRectangle(GetBrush(this.FBackColor), new Rectangle(0,0,LeftCellSize.X, this.Height));
			}
			if(this.FCalendarBackColor != Color.Transparent)
			{
				// The rectangle uses the full control size as its width and height, so it runs
				// past the edges and is clipped, covering every cell.
				pe.Graphics.FillRectangle(GetBrush(this.FCalendarBackColor), new Rectangle(LeftCellSize.X, TopCellSize.Y, this.Width, this.Height));
			}
			Pen Pen = new Pen(this.FCellBorderColor);
			if(this.FDisplayYear)
			{
				// The year is centred within the configured LeftCellWidth and TopCellHeight, not
				// within the adjusted header sizes, so after a resize it can sit off the centre of
				// the corner cell.
				pe.Graphics.DrawString(this.FYear.ToString(), this.FYearFont, GetBrush(this.FYearForeColor), CalculateMiddle(pe.Graphics, this.FYear.ToString(), this.FYearFont, new Rectangle(0,0,this.FLeftCellWidth,this.FTopCellHeight)));
			}
			if(this.FDisplayMonthNames)
			{
				for(i = 1;i<13; i++)
				{
					System.Drawing.Point p = CalculateMiddle(pe.Graphics, MonthNames[i - 1], this.FMonthFont, GetCellBounds(0 ,i));
					pe.Graphics.DrawString(MonthNames[i - 1], this.FMonthFont, GetBrush(this.FMonthFontColor), p.X, p.Y);
				}
			}	
			if(this.FDisplayDaysTitle)
			{
				// With 37 columns, a 31-day month can start as late as column 7, so the day titles
				// repeat the seven names across all 37 columns.
				for(i = 1; i < 38; i++)
				{
					System.Drawing.Point p = CalculateMiddle(pe.Graphics, DayNames[(i - 1) %7], this.FDaysFont, GetCellBounds(i ,0));
					// Weekend is decided by column position alone: the sixth and seventh column of
					// each group of seven.
					if((i - 1) % 7 == 5 || (i - 1) % 7 == 6)
					{
						pe.Graphics.DrawString(DayNames[(i - 1) % 7], this.FDaysFont, GetBrush(this.FWeekEndDayTitleColor), p.X - 1, p.Y);
					}
					else
					{
						pe.Graphics.DrawString(DayNames[(i - 1) % 7], this.FDaysFont, GetBrush(this.FWeekDayTitleColor), p.X - 1, p.Y);
					}
				}
			}
			// CurrColor is only set for cells that hold a date, and the branches below test it
			// together with CurrDay.
			int CurrDay = 0;
            Color CurrColor = Color.Transparent;
			for(int j = 1; j < 13; j++)
			{
				for(int k = 1; k < 38; k++)
				{
					CurrDay = this.IsCellADate(k, j);
					if(CurrDay != -1)
					{
						// Gets the back colour of the first matching entry, or Transparent if the
						// date has no entry.
						CurrColor = IsAlreadyOccupied(new DateTime(this.FYear, j, CurrDay));
					}
					System.Drawing.Color FontColor = this.FWeekDaysForeColor;
                    DateAndColor AppointmentData = new DateAndColor();
                    // Entry data is read only for dated cells that have an entry. Otherwise
                    // AppointmentData stays default and the weekday fore colour is used.
                    if ((CurrColor != Color.Transparent) && (CurrDay != -1))
                    {
                        // With duplicate entries for one date, this returns the last one while
                        // IsAlreadyOccupied returned the first, so the back colour and the font
                        // colour can come from different entries.
                        AppointmentData = GetDataForOneCell(new DateTime(this.FYear, j, CurrDay));
                        FontColor = AppointmentData.FontColor;
                    }
					System.Drawing.Rectangle r = this.GetCellBounds(k,j);
					// Weekend cells are filled even when they hold no date, whereas weekday cells
					// without a date keep the calendar background.
					if((k - 1) % 7 == 5 || (k - 1) % 7 == 6)
					{
						if(CurrColor == Color.Transparent)
						{
							pe.Graphics.FillRectangle(GetBrush(FWeekEndBackColor), r);
						}
                        else
                        {
                            if(CurrDay >= 0)
                                pe.Graphics.FillRectangle(GetBrush(CurrColor), r);
                            else
                            pe.Graphics.FillRectangle(GetBrush(FWeekEndBackColor), r);
                        }
						if(CurrDay >= 0)
						{
							if(this.FDisplayDays)
							{
								// An entry's font colour replaces the weekend fore colour; weekend
								// days without an entry use their own colour.
								pe.Graphics.DrawString(CurrDay.ToString(), this.FDaysFont, GetBrush(CurrColor != Color.Transparent ? FontColor : this.FWeekEndForeColor), CalculateTopRight(pe.Graphics, CurrDay.ToString(), this.FDaysFont, r));
							}
                            if (AppointmentData.Code != "")
                            {
                                pe.Graphics.DrawString(AppointmentData.Code, CodeFont, GetBrush(this.CodeForeColor), CalculateBottomLeft(pe.Graphics, AppointmentData.Code, CodeFont, r));
                            }

                        }
					}
					else
					{
						if(CurrDay >= 0)
						{
							if(CurrColor == Color.Transparent)
							{
								pe.Graphics.FillRectangle(GetBrush(FWeekDayBackColor), r);
							}
                            else
                            {
                                // Weekday cells take their back colour from the entry found by
                                // GetDataForOneCell rather than from CurrColor.
                                pe.Graphics.FillRectangle(GetBrush(AppointmentData.BackColor), r);
                            }
                            if (this.FDisplayDays)
                            {
                                pe.Graphics.DrawString(CurrDay.ToString(), this.FDaysFont, GetBrush(FontColor), CalculateTopRight(pe.Graphics, CurrDay.ToString(), this.FDaysFont, r));
                            }
                            if (AppointmentData.Code != "")
                            {
                                pe.Graphics.DrawString(AppointmentData.Code, CodeFont, GetBrush(this.CodeForeColor), CalculateBottomLeft(pe.Graphics, AppointmentData.Code, CodeFont, r));
                            }
                        }
					}
					// The selection is painted over the cell after its normal fill, covering any
					// entry colour, and the number and code are then redrawn on top.
					if(CurrDay != -1)
					{
						DateTime d = new DateTime(this.FYear, j, CurrDay);
						if(this.FShowSelectedDate)
						{
							if(d == this.SelectedDate)
							{
								pe.Graphics.FillRectangle(GetBrush(this.FSelectedDateBackColor), r);
								if(CurrDay >= 0)
								{
									if(this.FDisplayDays)
									{
										pe.Graphics.DrawString(CurrDay.ToString(), this.FDaysFont, GetBrush(this.FSelectedDateForeColor), CalculateTopRight(pe.Graphics, CurrDay.ToString(), this.FDaysFont, r));
									}
                                    if (AppointmentData.Code != "")
                                    {
                                        pe.Graphics.DrawString(AppointmentData.Code, CodeFont, GetBrush(this.CodeForeColor), CalculateBottomLeft(pe.Graphics, AppointmentData.Code, CodeFont, r));
                                    }
                                }

                            }
						}
						
					}
                }
			}
			// Vertical lines mark the left edge of each of the 37 columns, starting at the header
			// column's edge, and the extra line at Width - 1 closes the right side. The lines
			// start at TopCellSize.Y, so the header row has no grid.
			for(i =0; i < 37; i++)
			{
				pe.Graphics.DrawLine(Pen, new System.Drawing.Point(LeftCellSize.X + i *this.CellSize.X,TopCellSize.Y), new System.Drawing.Point(LeftCellSize.X + i *this.CellSize.X, this.Height));
			}
			pe.Graphics.DrawLine(Pen, new System.Drawing.Point(this.Width - 1,TopCellSize.Y), new System.Drawing.Point(this.Width - 1, this.Height));
			// Horizontal lines mark the top of each of the 12 rows, and a closing line is drawn at
			// Height - 1.
			for(i =0; i < 12; i++)
			{
				pe.Graphics.DrawLine(Pen, new System.Drawing.Point(LeftCellSize.X,i * this.CellSize.Y + TopCellSize.Y), new System.Drawing.Point(this.Width, i * this.CellSize.Y + TopCellSize.Y));
			}
			pe.Graphics.DrawLine(Pen, new System.Drawing.Point(LeftCellSize.X, this.Height - 1), new System.Drawing.Point(this.Width, this.Height - 1));
			Pen.Dispose();
			this.ResumeLayout();
		}
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }
        /// <summary>
        /// Clicks on the header row or header column are ignored.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Y > this.TopCellSize.Y && e.X > this.LeftCellSize.X)
            {
                // Integer division gives a zero-based cell index, and adding 1 makes it match
                // GetCellBounds and IsCellADate. With TopCellSize.Y 40 and CellSize.Y 30, a click
                // at Y 105 gives 65 / 30 = 2, so row 3, which is March.
                int Row = Convert.ToInt32(System.Convert.ToDecimal(Decimal.Truncate((e.Y - this.TopCellSize.Y) / this.CellSize.Y))) + 1;
                int Col = Convert.ToInt32(System.Convert.ToDecimal(Decimal.Truncate((e.X - this.LeftCellSize.X) / this.CellSize.X))) + 1;
                int CurrDay = IsCellADate(Col, Row);
                if (CurrDay != -1)
                {
                    // Row is also the month number, because row i shows month i.
                    this.SelectedDate = new DateTime(Year, Row, CurrDay);
                    this.Invalidate();
                    if (ci != null)
                    {
                        ci(this, this.SelectedDate);
                    }
                }
                else
                {
                    // A click on an empty cell resets the selection to 1 January of year 1 without
                    // repainting or raising pOnDayClick.
                    this.SelectedDate = new DateTime(1, 1, 1);
                }
            }
            base.OnMouseDown(e);
        }
        /// <summary>
        /// Scans every entry and keeps the last one whose date part matches, ignoring the time of
        /// day. With no match, Date stays DateTime.MinValue, the colours stay default and Code is
        /// null.
        /// </summary>
        DateAndColor GetDataForOneCell(DateTime Value)
        {
            DateAndColor Result = new DateAndColor();
            DateAndColor iResult = new DateAndColor(); ;
            try
            {
                Result.Date = System.DateTime.MinValue;
                for (int i = 0; i < arDates.Count; i++)
                {
                    iResult = (DateAndColor)(arDates[i]);
                    if (iResult.Date.Date == Value.Date)
                    {
                        Result = iResult;
                    }
                }
            }
            catch { }
            return Result;
        }
        /// <summary>
        /// Returns at the first entry whose date part matches. Transparent doubles as the no-entry
        /// marker, so an entry added with a Transparent back colour counts as unoccupied in
        /// OnPaint.
        /// </summary>
        public Color IsAlreadyOccupied(DateTime Value)
        {
            DateAndColor Result = new DateAndColor();
            for (int i = 0; i < arDates.Count; i++)
            {
                Result = (DateAndColor)(arDates[i]);
                if (Result.Date.Date == Value.Date)
                {
                    return Result.BackColor;
                }
            }
            return System.Drawing.Color.Transparent;
        }
        /// <summary>
        /// Removes every entry, including those for other years, and repaints.
        /// </summary>
        public void ClearAllDates()
        {
            arDates.Clear();
            this.Invalidate();
        }
        /// <summary>
        /// Returns -1 for both parts when the date is outside the shown year. Day adds the column
        /// that holds day 1 of the month, as IsCellADate uses it.
        /// </summary>
        public pCommon.DayMonth GetCellColRowFromMonthDay(System.DateTime dt)
        {
            pCommon.DayMonth dm = new pCommon.DayMonth();
            // Month and Day both become -1 when the date's year differs from the panel's year.
            if (dt.Year != FYear)
            {
                dm.Month = -1;
                dm.Day = -1;
            }
            else
            {
                dm.Month = dt.Month;
                // For example, if MyDayOfWeek gives 3 for the first of the month, day 10 lands in
                // column 12, and IsCellADate(12, row) returns 12 - 3 + 1 = 10.
                dm.Day = dt.Day + pCommon.DateUtils.MyDayOfWeek(new DateTime(dt.Year, dt.Month, 1)) - 1;
            }
            return dm;
        }
        /// <summary>
        /// Appends without checking for an existing entry on the same date. Passing false for
        /// RefreshDisplay lets callers add many dates and repaint once.
        /// </summary>
        public void AddDate(System.DateTime d, System.Drawing.Color backColor, System.Drawing.Color fontColor, string Code, bool IsFeastDay, bool RefreshDisplay)
        {
            DateAndColor dc = new DateAndColor();
            dc.Date = d;
            dc.BackColor = backColor;
            dc.FontColor = fontColor;
            dc.Code = Code;
            dc.IsFeastDay = IsFeastDay;
            arDates.Add(dc);
            if (RefreshDisplay)
                this.Invalidate();
        }
        public void AddInterval(System.DateTime d1, System.DateTime d2, System.Drawing.Color backColor, System.Drawing.Color fontColor, string Code, bool IsFeastDay, bool RefreshDisplay)
        {
            // TimeSpan.Days counts whole days only, so the loop adds d1 and each following day up
            // to the last whole day. For example, d1 at 10:00 and d2 the next day at 09:00 gives
            // Days 0, so only d1 is added. If d2 is before d1, Days is negative and nothing is
            // added, and each added date keeps d1's time of day.
            TimeSpan ts = d2 - d1;
            for (int i = 0; i <= ts.Days; i++)
            {
                // Repainting is suppressed for each day and done once after the loop.
                AddDate(d1.AddDays(i), backColor, fontColor, Code, IsFeastDay, false);

            }
            if (RefreshDisplay)
                this.Invalidate();
        }
        /// <summary>
        /// x is the column and y the row, which is also the month. Day 1 sits in the column
        /// MyDayOfWeek returns for the first of the month, the days run on from there, and any
        /// other column returns -1. For example, with d = 3 in a 31-day month, columns 3 to 33 hold
        /// days 1 to 31.
        /// </summary>
        public int IsCellADate(int x, int y)
        {
            // Year 0 is FYear's default, and DateTime would reject it anyway, so every cell is
            // empty until Year is set.
            if (FYear==0)
                return -1;
            try
            {
                // A row outside 1 to 12, such as header row 0, makes this constructor throw, and
                // the catch turns that into -1.
                DateTime checkDate = new DateTime(this.FYear, y, 1);
                int d = pCommon.DateUtils.MyDayOfWeek(checkDate);
                if (x >= d && x < d + System.DateTime.DaysInMonth(this.FYear, y))
                {
                    return x - d + 1;
                }
                return -1;
            }
            catch
            {
                return -1;
            }
        }

    }
}
