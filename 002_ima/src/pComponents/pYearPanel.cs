using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Windows;
using pCommon;

namespace pComponents
{
	/// <summary>
	/// Summary description for pYearPanel.
	/// </summary>
	/// 
	public delegate void TDayClickEvent(Object sender,DateTime SelectedDate);
	[ToolboxBitmap(typeof(pYearPanel), "Icons.pYearCalendar.bmp")]
	[ToolboxItem(true)]
	public class pYearPanel : Panel
	{
		//---PROPERTIES
		//---Private members
		private int _Year;
		private Font _MonthFont = new Font("Microsoft Sans Serif", 8);
		private Color _CellBorderColor = Color.Gainsboro;
        private Color _MonthFontColor = Color.Gray;
        private Color _WeekDayTitleColor = Color.Gray;
        private Color _WeekEndDayTitleColor = Color.OrangeRed;
        private Color _WeekDayBackColor = Color.WhiteSmoke;
        private Color _WeekEndBackColor = Color.FromArgb(235, 235, 235);
		private Font _DaysFont = new Font("Microsoft Sans Serif", 7);
        private Color _WeekDaysForeColor = Color.Gray;
        private Color _WeekEndForeColor = Color.OrangeRed;
        private Color _TitleBackColor = Color.White;
		private int _LeftCellWidth = 100;
		private int _TopCellHeight = 30;
        private Color _CalendarBackColor = Color.White;
        private bool _DisplayYear = false;
		private Font _YearFont = new Font("Microsoft Sans Serif", 9);
		private Color _YearFontColor = Color.SteelBlue;
        public string [] MonthNames=new string[12];
        public string [] DayNames=new string[7];
        private bool _DisplayMonthNames = true;
        private bool _DisplayDaysTitle = true;
        private bool _DisplayDays = true;
        private bool _ShowSelectedDate = true;
        private Color _SelectedDateBackColor = Color.SteelBlue;
		private Color _SelectedDateFontColor = Color.Gainsboro;
		
		private ArrayList al=new ArrayList();
		//Private Structure for holding any date with the particular colors
		private struct TDate
		{
			public DateTime ADate;
			public Color ABackcolor;
			public Color AFontColor;
			public String Code;
			public bool IsFeastDay;
		}
		private Font _CodeFont = new Font("Microsoft Sans Serif", 9,System.Drawing.FontStyle.Bold);
		private Color _CodeFontColor = Color.SteelBlue;

		/// <summary>
		/// A default DateTime selects nothing, since no cell is in year 1 unless Year is 1.
		/// </summary>
		public DateTime SelectedDate = new DateTime();
		private event TDayClickEvent Event_pOnDayClick;
		public pYearPanel()
		{
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			InitializeComponent();
			this.DoubleBuffered = true;
			// These header sizes are only placeholders until the first size change. CellSize stays
			// zero until then, so every grid cell has no area.
			LeftCellSize.X = 100;
			TopCellSize.Y = 50;
			
			FillMonthNames();
			FillDayNames();
		}
		
		//---DESIGN MODE PROPERTIES
		[Category("_Special")]
		[Description("The back color of the cell representing the selected date")]
		public Color SelectedDateBackColor
		{
			get{return _SelectedDateBackColor;}
			set{
				_SelectedDateBackColor=value;
				this.Invalidate();
			}
		}
		[Category("_Special")]
		[Description("The fore color of the cell representing the selected date")]
		public Color SelectedDateForeColor
		{
			get{return _SelectedDateFontColor;}
			set{
				_SelectedDateFontColor=value;
				this.Invalidate();
			}
		}
		
		[Category("_Special")]
		[Description("If true, the month names are displayed")]
		public bool DisplayMonthNames
		{
			set
			{_DisplayMonthNames=value;this.Invalidate();}
			get{return _DisplayMonthNames;}
		}
		
		[Category("_Special")]
		[Description("If true, the title of the days are displayed")]
		public bool DisplayDaysTitle
		{
			set
			{_DisplayDaysTitle=value;this.Invalidate();}
			get{return _DisplayDaysTitle;}
		}
		
		[Category("_Special")]
		[Description("If true, the number of the days are displayed")]
		public bool DisplayDays
		{
			set
			{_DisplayDays=value;this.Invalidate();}
			get{return _DisplayDays;}
		}
		
		[Category("_Special")]
		[Description("The font for displaying the names of the month")]
		public Font MonthFont
		{
			get{return _MonthFont;}
			set { _MonthFont=value;this.Invalidate();}
		}
		[Category("_Special")]
		[Description("The font for displaying the year")]
		public Font YearFont
		{
			get{return _YearFont;}
			set { _YearFont=value;this.Invalidate();}
		}
		
		[Category("_Special")]
		[Description("The color of the font for displaying the year")]
		public Color YearForeColor
		{
			get{return _YearFontColor;}
			set { _YearFontColor=value;this.Invalidate();}
		}
		
		[Category("_Special")]
		[Description("If true, the current year of the control is displayed")]
		public bool DisplayYear
		{
			get{return _DisplayYear;}
			set { _DisplayYear=value;this.Invalidate();}
		}
		[Category("_Special")]
		[Description("The color of the grid")]
		public Color CellBorderColor
		{
			get{return _CellBorderColor;}
			set { _CellBorderColor=value;this.Invalidate();}
		}
		
		[Category("_Special")]
		[Description("The color of the font for displaying the names of the month")]
		public Color MonthFontColor
		{
			get{return _MonthFontColor;}
			set { _MonthFontColor=value;this.Invalidate();}
		}
		
		
		[Category("_Special")]
		[Description("The color of the font for displaying the title of the WeekDays")]
		public Color WeekDayTitleColor
		{
			get{return _WeekDayTitleColor;}
			set { _WeekDayTitleColor=value;this.Invalidate();}
		}
		
		[Category("_Special")]
		[Description("The color of the font for displaying the title of the WeekEndDays")]
		public Color WeekEndDayTitleColor
		{
			get{return _WeekEndDayTitleColor;}
			set { _WeekEndDayTitleColor=value;this.Invalidate();}
		}
		[Category("_Special")]
		[Description("The color of the cell background for the weekDays")]
		public Color WeekDayBackColor
		{
			get{return _WeekDayBackColor;}
			set { _WeekDayBackColor=value;this.Invalidate();}
		}
		
		
		[Category("_Special")]
		[Description("The color of the cell background for the WeekEndDays")]
		public Color WeekEndBackColor
		{
			get{return _WeekEndBackColor;}
			set { _WeekEndBackColor=value;this.Invalidate();}
		}
		[Category("_Special")]
		[Description("The font for displaying the days number")]
		public Font DaysFont
		{
			get{return _DaysFont;}
			set { _DaysFont=value;this.Invalidate();}
		}
		[Category("_Special")]
		[Description("The color of the font for displaying the days number")]
		public Color WeekDaysForeColor
		{
			get{return _WeekDaysForeColor;}
			set { _WeekDaysForeColor=value;this.Invalidate();}
		}
		
		[Category("_Special")]
		[Description("The color of the font for displaying the weekend days number")]
		public Color WeekEndForeColor
		{
			get{return _WeekEndForeColor;}
			set { _WeekEndForeColor=value;this.Invalidate();}
		}
		
		
		[Category("_Special")]
		[Description("The back color ")]
		public Color TitleBackColor
		{
			get{return _TitleBackColor;}
			set { _TitleBackColor=value;this.Invalidate();}
		}
		[Category("_Special")]
		[Description("The back color only for the calendar part")]
		public Color CalendarBackColor
		{
			get{return _CalendarBackColor;}
			set { _CalendarBackColor=value;this.Invalidate();}
		}
		
		
		[Category("_Special")]
		[Description("The current year of the calendar")]
		public int Year
		{
			get{return _Year;}
			set { _Year=value;this.Invalidate();}
		}
		[Category("_Special")]
		[Description("The width of the cell displaying the name of the month")]
		public int LeftCellWidth
		{
			get{return _LeftCellWidth;}
			// OnSizeChanged is called directly to recompute the grid. It also raises SizeChanged,
			// and handlers receive null event args.
			set { _LeftCellWidth=value;OnSizeChanged(null);}
		}
		
		[Category("_Special")]
		[Description("The height of the cell displaying the title of the days")]
		public int TopCellHeight
		{
			get{return _TopCellHeight;}
			// This has the same recompute path as LeftCellWidth.
			set { _TopCellHeight=value;OnSizeChanged(null);}
		}
		[Category("_Special")]
		[Description("Event for clicking on a day rectangle")]
		public event TDayClickEvent pOnDayClick
		{
			add{this.Event_pOnDayClick+=value;}
			remove{this.Event_pOnDayClick-=value;}
		}
		
		#region DESIGNER CODE
		
		private System.ComponentModel.IContainer components = null;
		override protected void Dispose( bool disposing )
		{
			// The designer container and the cached brushes are disposed here. The fonts held by
			// this control are not disposed in this method.
			if( disposing )
			{
				foreach (SolidBrush b in brushCache.Values)
					b.Dispose();
				brushCache.Clear();
			}
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private Hashtable brushCache = new Hashtable();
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
		#endregion
		[Category("_Special")]
		[Description("If true, currently selected date is displayed with a different color")]
		public bool ShowSelectedDate
		{
			get{return _ShowSelectedDate;}
			set {_ShowSelectedDate=value;this.Invalidate();}
		}
		
		[Category("_Special")]
		[Description("The font for displaying the days number")]
		public Font CodeFont
		{
			get{return _CodeFont;}
			set { _CodeFont=value;this.Invalidate();}
		}
		[Category("_Special")]
		[Description("The back color ")]
		public Color CodeForeColor
		{
			get{return _CodeFontColor;}
			set { _CodeFontColor=value;this.Invalidate();}
		}
		
		//---METHODS
		private Rectangle GetCellRectangle(int x,int y)
		{
			//---Given the column and the row the rectangle of the cell
			Rectangle r=new Rectangle();
			if(x!=0)
			{
				r.X=LeftCellSize.X+(x-1)*CellSize.X;
				r.Width=CellSize.X;
				if(y!=0)
				{
					r.Y=TopCellSize.Y+(y-1)*CellSize.Y;
					r.Height=CellSize.Y;
				}
				else
				{
					r.Y=0;
					r.Height=TopCellSize.Y;
				}
			}
			else
			{
				r.X=0;
				r.Width=LeftCellSize.X;
				if(y!=0)
				{
					r.Y=TopCellSize.Y+(y-1)*CellSize.Y;
					r.Height=CellSize.Y;
				}
				else
				{
					r.Y=0;
					r.Height=TopCellSize.Y;
				}
					
			}
			return r;
		}
		private Point DisplayDayTopLeft(Graphics g,string Text,Font f,Rectangle r)
		{
			//---Returns the top left to improve the drawing of the days number
			Point p=new Point();
			// The day number is placed at a fixed 5 pixel inset. The text and font are not used.
			p.X=r.X+5;
			p.Y=r.Y+5;
			return p;
		}
		private Point DisplayTopLeft(Graphics g,string Text,Font f,Rectangle r)
		{
			//---Returns the top left to improve the way to write the text
			Point p=new Point();
			// Centres the text in r. A 60 pixel wide cell with 40 pixels of text gives X = r.X +
			// 10.
			p.X=Convert.ToInt32(r.X+(r.Width-g.MeasureString(Text,f).Width)/2);
			p.Y=Convert.ToInt32(r.Y+(r.Height-g.MeasureString(Text,f).Height)/2);
			return p;
		}
		private Point DisplayRayonBottom(Graphics g,string Text,Font f,Rectangle r)
		{

			Point p=new Point();
			p.X=Convert.ToInt32(r.X+(r.Width-g.MeasureString(Text,f).Width)/2);
			// Centred like DisplayTopLeft, then moved 5 pixels down, so the code sits below the
			// day number drawn at the top left.
			p.Y=Convert.ToInt32(r.Y+(r.Height-g.MeasureString(Text,f).Height)/2)+5;
			return p;
		}
		
		//---Enumerates for using later when the drawing actions begin
		private void FillMonthNames()
		{
			MonthNames[0]="_January";
			MonthNames[1]="_February";
			MonthNames[2]="_March";
			MonthNames[3]="_April";
			MonthNames[4]="_May";
			MonthNames[5]="_Jun";
			MonthNames[6]="_Jul";
			MonthNames[7]="_August";
			MonthNames[8]="_Sep";
			MonthNames[9]="_Oct";
			MonthNames[10]="_Nov";
			MonthNames[11]="_Dec";
		}
		private void FillDayNames()
		{
			DayNames[0]="_Mon";
			DayNames[1]="_Tue";
			DayNames[2]="_Wed";
			DayNames[3]="_Thu";
			DayNames[4]="_Fri";
			DayNames[5]="_Sat";
			DayNames[6]="_Sun";
	}
		public Point CellSize;//To reference size during paint messages
		public Point LeftCellSize;//To reference size during paint messages
		public Point TopCellSize;//To reference size during paint messages

		//---OVERRIDES
		protected override void OnSizeChanged(EventArgs e)
		{
			//---IF THE SIZE IS CHANGED WE HAVE TO RE-CALCULATE EVERYTHING
			base.OnSizeChanged (e);

			//---The size of the new left cell
			LeftCellSize.X=_LeftCellWidth;
			//---The size of the new top cell
			TopCellSize.Y=_TopCellHeight;

			//---Create constants in order to decrease the number of operations
			//---The size of each cell (12 cell for width,each month is either 30,31 or 28,29 days,
			//---plus the most left week that is counting from 1 to 7,plus One for the offSet
			//---This makes 37=12*1+1*31+1 (a ready to use constant)

			CellSize.X=Convert.ToInt32(Decimal.Round((this.Width-LeftCellSize.X)/37));
			//---And every year we have 12 months, trying to fill the height
			CellSize.Y=Convert.ToInt32(Decimal.Round((this.Height-TopCellSize.Y)/12));
			//---Recompue the Left cell width and the topcell height to be inverse proportional
			//---to the redimensionning
			LeftCellSize.X=this.Width-37*CellSize.X;
			// Leftover pixels go to the headers. For example, Width 850 with a 100 pixel left cell
			// gives 750/37 = 20 (integer division happens before the rounding), so CellSize.X = 20
			// and LeftCellSize.X = 850 - 740 = 110. The same applies to the height: 12 rows take
			// 12*CellSize.Y and the top cell takes the rest.
			TopCellSize.Y=this.Height-12*CellSize.Y;
			// The header sizes set here can differ from LeftCellWidth and TopCellHeight. Painting
			// and hit testing use LeftCellSize and TopCellSize, not the configured values.
			this.Invalidate();
		}
		protected override void OnPaint(PaintEventArgs pe)
		{
			this.SuspendLayout();

			//---Paint the background for the day names section
			if(_TitleBackColor!=Color.Transparent)
			{
				// Both strips are filled because the top row and the left column together form the
				// title area.
				pe.Graphics.FillRectangle(GetBrush(_TitleBackColor),new Rectangle(0,0,this.Width,TopCellSize.Y));
				pe.Graphics.FillRectangle(GetBrush(_TitleBackColor),new Rectangle(0,0,LeftCellSize.X,this.Height));
			}
			if(_CalendarBackColor!=Color.Transparent)
			{
				pe.Graphics.FillRectangle(GetBrush(_CalendarBackColor),new Rectangle(LeftCellSize.X,TopCellSize.Y,this.Width,this.Height));
			}
			//---Apply the contour color
			Pen p=new Pen(_CellBorderColor);
			//---Paint the year number
			if(_DisplayYear)
			{
				// This uses the configured width and height, not the recomputed header size, so
				// the year may be off-centre after a resize.
				pe.Graphics.DrawString(_Year.ToString(),_YearFont,GetBrush(_YearFontColor),DisplayTopLeft(pe.Graphics,_Year.ToString(),_YearFont,new Rectangle(0,0,_LeftCellWidth,_TopCellHeight)));
			}
			
			//---Paint the Names of every month
			if(_DisplayMonthNames)
			{
				for(int i=1;i<13;i++)
				{
					Point p1=DisplayTopLeft(pe.Graphics,MonthNames[i-1],_MonthFont, GetCellRectangle(0,i));
					pe.Graphics.DrawString(MonthNames[i-1],_MonthFont,GetBrush(_MonthFontColor),p1.X,p1.Y);
				}
			}
			//---Paint the days title
			if(_DisplayDaysTitle)
			{
				for(int i=1;i<38;i++)
				{
					Point p1=DisplayTopLeft(pe.Graphics,DayNames[(i-1)%7],_DaysFont,GetCellRectangle(i,0));
					// Uses the same weekend rule as the cell painting, so title colours line up
					// with the weekend columns.
					if(((i-1)%7==5 )|| ((i-1)%7==6))
					{
						pe.Graphics.DrawString(DayNames[(i-1)%7],_DaysFont,GetBrush(_WeekEndDayTitleColor),p1.X-1,p1.Y);
					}
					else
					{
						pe.Graphics.DrawString(DayNames[(i-1)%7],_DaysFont,GetBrush(_WeekDayTitleColor),p1.X-1,p1.Y);
					}
				}
			}
			
			int d=0;
			Color r1=Color.Transparent;
			for(int curMonth=1;curMonth<13;curMonth++)
			{
				for(int curWeek=1;curWeek<38;curWeek++)
				{
					d=IsCellADate(curWeek,curMonth);
					if(d!=-1) r1=IsAlreadyOccupied(new DateTime(_Year,curMonth,d));
					
					
					Color c=_WeekDaysForeColor;

					TDate r=new TDate();
					if(r1!=Color.Transparent && d!=-1)
					{
						r=GetTDate(new DateTime(_Year,curMonth,d));
						c=r.AFontColor;
					}
					//---Returns The rectangle of 
					Rectangle rc=GetCellRectangle(curWeek,curMonth);
					// Columns whose (column-1)%7 is 5 or 6 match the _Sat and _Sun titles, which
					// are DayNames indexes 5 and 6. This applies to every 7-column block: columns
					// 6, 7, 13, 14 and so on.
					if(((curWeek-1)%7==5 )|| ((curWeek-1)%7==6))
					{
						//---WeekEnd Day
						if(r1==Color.Transparent) pe.Graphics.FillRectangle(GetBrush(_WeekEndBackColor),rc);
						else
						{
							if(d>=0)
							{
								pe.Graphics.FillRectangle(GetBrush(r1),rc);
							}
							else pe.Graphics.FillRectangle(GetBrush(_WeekEndBackColor),rc);
						}
						//---If we have to write the day number on the cell
						if(d>=0)
						{
							if(_DisplayDays) pe.Graphics.DrawString(d.ToString(),_DaysFont,GetBrush(r1!=Color.Transparent?c:_WeekEndForeColor),DisplayDayTopLeft(pe.Graphics,d.ToString(),_DaysFont,rc));

							//---Write the Code of the date if any
							if(r.Code!="") pe.Graphics.DrawString(r.Code,_CodeFont,GetBrush(_CodeFontColor),DisplayRayonBottom(pe.Graphics,r.Code,_CodeFont,rc));
						}
					}
					else
					{
						//--- WeekDay 
						if(d>=0)
						{
							//---If not occupied we prive a default color
							if(r1==Color.Transparent) pe.Graphics.FillRectangle(GetBrush(_WeekDayBackColor),rc);
							else
							{
								pe.Graphics.FillRectangle(GetBrush(r.ABackcolor),rc);
							}

							if(_DisplayDays)
							{
								pe.Graphics.DrawString(d.ToString(),_DaysFont,GetBrush(c),DisplayDayTopLeft(pe.Graphics,d.ToString(),_DaysFont,rc));
							}
							//---Write the Code of the date if any
							if(r.Code!="") pe.Graphics.DrawString(r.Code,_CodeFont,GetBrush(_CodeFontColor),DisplayRayonBottom(pe.Graphics,r.Code,_CodeFont,rc));
							
						}
						
						
					}
					//---Mark the Selected Date if needed
					if(d!=-1 && _ShowSelectedDate)
					{   
						//---if the date being painted is the selecteddate we highlighten it
						if(new DateTime(_Year,curMonth,d)==SelectedDate)
						{
							pe.Graphics.FillRectangle(GetBrush(_SelectedDateBackColor),rc);
							if(d>=0)
							{
								if(_DisplayDays) pe.Graphics.DrawString(d.ToString(),_DaysFont,GetBrush(_SelectedDateFontColor),DisplayDayTopLeft(pe.Graphics,d.ToString(),_DaysFont,rc));
								//---Write the Code of the date if any
								if(r.Code!="") pe.Graphics.DrawString(r.Code,_CodeFont,GetBrush(_CodeFontColor),DisplayRayonBottom(pe.Graphics,r.Code,_CodeFont,rc));
							}
						}
					}
				}//---End of one week
			}//--- End of one Month
			//---Draw the vertical lines for a week
			for(int i=0;i<37;i++)
			{
				// The grid lines are drawn after all the cell fills so that the fills do not hide
				// them.
				pe.Graphics.DrawLine(p,new Point(LeftCellSize.X+i*CellSize.X,TopCellSize.Y),new Point(LeftCellSize.X+i*CellSize.X,this.Height));
			}
			//---Draw the last line to have the contour of the table like a rectangle
			pe.Graphics.DrawLine(p,new Point(this.Width-1,TopCellSize.Y),new Point(this.Width-1,this.Height));
			//---Draw the horizontal lines for a month
			for(int i=0;i<12;i++)
			{
				pe.Graphics.DrawLine(p,new Point(LeftCellSize.X,i*CellSize.Y+TopCellSize.Y),new Point(this.Width,i*CellSize.Y+TopCellSize.Y));
			}
			//---Draw the last line to have the contour of the table like a rectangle
			pe.Graphics.DrawLine(p,new Point(LeftCellSize.X,this.Height-1),new Point(this.Width,this.Height-1));
			p.Dispose();
			this.ResumeLayout();

		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Clicks on the month names or the day titles never select anything.
			if(e.Y>TopCellSize.Y && e.X>LeftCellSize.X)
			{
				// The row and column are 1-based, with integer division. With TopCellSize.Y 30,
				// CellSize.Y 40 and a click at Y 115: (115-30)/40 = 2, plus 1 gives row 3, which
				// is March. A click below row 12 gives a month IsCellADate rejects.
				int LBRY=Convert.ToInt32(Decimal.Truncate((e.Y-TopCellSize.Y)/CellSize.Y))+1;
				int LBRX=Convert.ToInt32(Decimal.Truncate((e.X-LeftCellSize.X)/CellSize.X))+1;
				int d=IsCellADate(LBRX,LBRY);
				if(d!=-1)
				{
					SelectedDate=new DateTime(Year,LBRY,d);
					this.Invalidate();
					// The selection is stored and a repaint is queued before listeners run, so a
					// handler already sees the new SelectedDate.
					if(this.Event_pOnDayClick!=null) this.Event_pOnDayClick(this,SelectedDate);
				}
				else
				{
					//---Unselect every selection
					SelectedDate=new DateTime(1,1,1);
				}
			}
			base.OnMouseDown (e);
		}

		private TDate GetTDate(DateTime Test)
		{
			TDate Result=new TDate();
			try
			{
				// When nothing matches, the result keeps MinValue and default colours.
				Result.ADate=DateTime.MinValue;//The default result 
				//---Browse the hasable table to search for this date
				for(int i=0;i<al.Count;i++)
				{
					TDate X=(TDate)al[i];
					// Only the date part is compared, so entries added with a time of day still
					// match their cell.
					if(X.ADate.Date==Test.Date)
					{
						// The loop does not stop at a match. With duplicates of one date, the last
						// added entry wins here, while IsAlreadyOccupied returns the first entry's
						// back colour.
						Result=X;//---Found
					}
				}
			}
			catch
			{}
			return Result;
		}
		public Color IsAlreadyOccupied(DateTime Value)
		{
			TDate X=new TDate();
			//---Browse the hasable table to search for this date
			for(int i=0;i<al.Count;i++)
			{
				X=(TDate)al[i];
				// Returns the first entry for the date. Color.Transparent means the date is not
				// marked, so a date added with a Transparent back colour paints as unmarked.
				if(X.ADate.Date==Value.Date)
				{
					return X.ABackcolor;//---The found date
				}
			}
			return Color.Transparent;//-- Not found
		}

		public void ClearAllDates()
		{
			al.Clear();
			this.Invalidate();
		}

		public DayMonth GetCellColRowFromMonthDay(DateTime dt)
		{ 
			DayMonth AP=new DayMonth();
			// A date outside the displayed year gives -1 for both the day and the month.
			if (dt.Year != Year)
			{
				AP.Month = -1;
				AP.Day = -1;
			}
			else
			{
				AP.Month = dt.Month;
				// The column is the month's first-day index plus the day minus 1. For example, the
				// 10th in a month whose first-day index is 3 gives 10 + 3 - 1 = 12.
				AP.Day = dt.Day + DateUtils.MyDayOfWeek(new DateTime(dt.Year,dt.Month,1)) - 1;

			}
			return AP;
		}
		public void AddDate(DateTime d,Color backColor ,Color fontColor,String Code,bool IsFeastDay,bool RefreshDisplay)
		{
			//---Add a date to the hasable table
			//---Setup the item to be added
			TDate X=new TDate();
			X.ADate=d;
			X.ABackcolor=backColor;
			X.AFontColor=fontColor;
			X.Code=Code;
			X.IsFeastDay=IsFeastDay;
			//---Adding it to the table
			int i=al.Add(X);
			
			//---Repaint if requested
			if(RefreshDisplay)this.Invalidate();
			
		}
		public void AddInterval(DateTime d1,DateTime d2,Color backColor ,Color fontColor,String Code,bool IsFeastDay,bool RefreshDisplay)
		{
			//---Add a whole interval of dates to the hasable table
			TimeSpan ts=d2-d1;
			// Both ends are included. ts.Days truncates, so d1 at 18:00 and d2 the next day at
			// 06:00 gives 0 days and marks only d1. If d2 is before d1, nothing is added.
			for(int i=0;i<=ts.Days;i++)
			{
				AddDate(d1.AddDays(i),backColor, fontColor, Code,IsFeastDay,false);
			}
			// The single repaint is done here because each AddDate call above is passed false.
			if(RefreshDisplay)this.Invalidate();
		}
		public int IsCellADate(int x,int y)
		{
			//---Given the role and column (row-column!!) known as (x,y) this function will find if the
			//---cell clicked is actually a valid date in the month
			//---The result is the day number
				//---IF THE YEAR IS NOT 0
				if(_Year!=0)
				{
					// Row y is the month (1..12) and column x is the grid column (1..37). A day is
					// returned only when x lies in [cy, cy + days in month). A month outside 1..12
					// makes the DateTime constructor throw, which is turned into -1 here.
					try
					{
						//---Create the dateTime object for the start,this way I can use the DayOfWeek property
						DateTime tempx=new DateTime(_Year,y,1);
						//---Getting the index of the starting day 
						int cy=DateUtils.MyDayOfWeek(tempx);
						//---IF THE OX PROJECTION IS BELLOW THE LIMITS OF THIS MONTH
						if(x>=cy&& x<cy+DateTime.DaysInMonth(_Year,y))
						{
							// For example, if cy is 3, column 3 is day 1 and column 5 is day 3.
							return (x-cy+1);//---Return the day number to caller
						}
						else return -1;
					}
					catch{return -1;}   
				}
				else return -1;
				
			
		}
	}
}
