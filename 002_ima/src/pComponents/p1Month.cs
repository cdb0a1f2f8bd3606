/*
 * Draws a 28-day chart of rooms: a band of dates across the top, one row per room below it, and a
 * coloured panel for each check-in, stretched across the days it covers. Callers feed it in order:
 * AddRoom for each row, which grows pnlDisplay inside the scrolling pnlMain, then AddCheckin for
 * each stay, then PlaceChecks to turn the stored stays into pCheckPanel children and position
 * them. Each of the three panels is drawn by its own Paint handler. The column width, darr, is
 * worked out in pnlDisplay_Paint and reused by AlignChecks, so check positions follow the grid's
 * last paint. Pressing a check stores its data in SelectedCheck.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using pCommon;
namespace pComponents
{
    [ToolboxBitmapAttribute (typeof(p1Month), "Icons.pRoom.bmp") ]
    [ToolboxItem(true)]
    public class p1Month : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Scroll container that fills the area under the title band; it hosts pnlDisplay and draws
        /// the column lines in any space left below the last room row.
        /// </summary>
        public pComponents.pPanel pnlMain;
        /// <summary>
        /// Holds the room rows and the check panels; its height is rooms times RowHeight, so
        /// pnlMain scrolls once the rows outgrow it. AlignChecks casts every child to pCheckPanel,
        /// so only check panels may be added here.
        /// </summary>
        public pComponents.pPanel pnlDisplay;
        /// <summary>
        /// Title band docked at the top, holding the date headers; its height is kept equal to
        /// pTitleHeight by the constructor and that property's setter.
        /// </summary>
        private pComponents.pPanel stupidpanel;

        
        /// <summary>
        /// Each of the three Paint handlers fills its clip rectangle with this colour before
        /// drawing, so it, and not BackColor, decides what the chart's background looks like.
        /// </summary>
        Color m_BackgroundColor=Color.Transparent;
        [Category("_Special"), Description("The back color must be specified with this value, and not the original BackColor property, because then the shadow isn't displayed correctly")]
        public Color pBackgroundColor
        {
            get { return m_BackgroundColor; }
            set
            {
                if (m_BackgroundColor!=value)
                {
                    m_BackgroundColor=value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Colour of the pen used for every grid line, separator and frame in all three panels.
        /// </summary>
        private Color m_GridColor=Color.Silver;
        [Category("_Special"), Description("")]
        public Color pGridColor
        {
            get { return m_GridColor; }
            set
            {
                if (m_GridColor!=value)
                {
                    m_GridColor=value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Besides storing the value, the setter resizes stupidpanel, so the date band and its
        /// gradient halves take their height from here.
        /// </summary>
        private int m_TitleHeight=54;
        [Category("_Special"), Description("")]
        public int pTitleHeight
        {
            get { return m_TitleHeight; }
            set
            {
                if (m_TitleHeight!=value)
                {
                    m_TitleHeight=value;
                    stupidpanel.Height=value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// When false, stupidpanel_Paint skips every gradient fill in the title band. The row
        /// headers in pnlDisplay_Paint are filled with a gradient whatever this value is.
        /// </summary>
        private bool m_TitleGradient=true;
        [Category("_Special"), DefaultValue(true), Description("Specifies if the title part of the panel is displayed in gradient or just one color")]
        public bool TitleGradient
        {
            get { return m_TitleGradient; }
            set
            {
                if (m_TitleGradient!=value)
                {
                    m_TitleGradient=value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// gdHorizontal and gdVertical fill a title cell in one pass. gdHorizontalHalf splits a
        /// cell into a left and a right part, and any other value splits it into a top and a bottom
        /// half. In both split cases the second part swaps the colours, so the band mirrors around
        /// the split.
        /// </summary>
        private TGradientDirection m_TitleGradientDirection=TGradientDirection.gdVerticalHalf;
        [Category("_Special"), DefaultValue(TGradientDirection.gdVerticalHalf), Description("Specifies the orientation of the gradient in the title area")]
        public TGradientDirection TitleGradientDirection
        {
            get { return m_TitleGradientDirection; }
            set
            {
                if (m_TitleGradientDirection!=value)
                {
                    m_TitleGradientDirection=value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Used for weekday date cells, the corner cell of the title band and the row headers; the
        /// row headers run start-to-end in the top half and end-to-start in the bottom half.
        /// </summary>
        private Color m_TitleGradientStartColor=Color.FromArgb(210,230,255);
        [Category("_Special"), Description("Starting color of the gradient in the title area")]
        public Color TitleGradientStartColor
        {
            get { return m_TitleGradientStartColor; }
            set
            {
                if (m_TitleGradientStartColor!=value)
                {
                    m_TitleGradientStartColor=value;
                    Invalidate();
                }
            }
        }

        private Color m_TitleGradientEndColor=Color.FromArgb(176, 210, 255);
        [Category("_Special"), Description("Ending color of the gradient in the title area")]
        public Color TitleGradientEndColor
        {
            get { return m_TitleGradientEndColor; }
            set
            {
                if (m_TitleGradientEndColor!=value)
                {
                    m_TitleGradientEndColor=value;
                    Invalidate();
                }
            }
        }

        private bool m_DrawFrame=true;
        [Category("_Special"), Description("")]
        public bool DrawFrame
        {
            get { return m_DrawFrame; }
            set
            {
                if (m_DrawFrame!=value)
                {
                    m_DrawFrame=value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Left edge of the day grid: column i starts at RowHeaderWidth+1+darr*i, and the vertical
        /// separator is drawn at exactly this x in all three panels.
        /// </summary>
        private int m_RowHeaderWidth=70;
        [Category("_Special"), Description("")]
        public int RowHeaderWidth
        {
            get { return m_RowHeaderWidth; }
            set
            {
                if (m_RowHeaderWidth!=value)
                {
                    m_RowHeaderWidth=value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Read when a row is drawn, by AddRoom to size pnlDisplay, and by PlaceChecks to put a
        /// check in its room's row, so a new value reaches those sizes only when they next run.
        /// </summary>
        private int m_RowHeight=17;
        [Category("_Special"), Description("")]
        public int RowHeight
        {
            get { return m_RowHeight; }
            set
            {
                if (m_RowHeight!=value)
                {
                    m_RowHeight=value;
                    Invalidate();
                }
            }
        }


        /// <summary>
        /// TRoomData items in display order; an item's index is its row number, both for painting
        /// and for placing checks.
        /// </summary>
        private ArrayList alRooms=new ArrayList();

        /// <summary>
        /// First day shown in column 0; the default keeps the time of day, which matters because
        /// AlignChecks compares the full DateTime when it picks a layout case but takes day offsets
        /// from .Date. Checks move only when AlignChecks next runs.
        /// </summary>
        private DateTime m_BeginDate=DateTime.Now;
        [Category("_Special"), Description("")]
        public DateTime BeginDate
        {
            get { return m_BeginDate; }
            set
            {
                if (m_BeginDate!=value)
                {
                    m_BeginDate=value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// TCheckDataGraphic items added by AddCheckin; they stay invisible until PlaceChecks
        /// builds panels for them.
        /// </summary>
        ArrayList alChecks=new ArrayList();

        /// <summary>
        /// Used instead of the weekday colours for date cells whose day falls on a Saturday or
        /// Sunday.
        /// </summary>
        private Color m_TitleGradientStartColorWeekEnd=Color.PapayaWhip;
        [Category("_Special"), Description("Starting color of the gradient in the title area")]
        public Color TitleGradientStartColorWeekEnd
        {
            get { return m_TitleGradientStartColorWeekEnd; }
            set
            {
                if (m_TitleGradientStartColorWeekEnd!=value)
                {
                    m_TitleGradientStartColorWeekEnd=value;
                    Invalidate();
                }
            }
        }

        private Color m_TitleGradientEndColorWeekEnd=Color.NavajoWhite;
        [Category("_Special"), Description("Ending color of the gradient in the title area")]
        public Color TitleGradientEndColorWeekEnd
        {
            get { return m_TitleGradientEndColorWeekEnd; }
            set
            {
                if (m_TitleGradientEndColorWeekEnd!=value)
                {
                    m_TitleGradientEndColorWeekEnd=value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Width of one day column in pixels, set in pnlDisplay_Paint; AlignChecks reads the last
        /// value, which stays 0 until that handler has run.
        /// </summary>
        private int darr=0;
        /// <summary>
        /// Assigned to each check panel inside PlaceChecks, so replacing it afterwards affects only
        /// panels made by later PlaceChecks calls.
        /// </summary>
        private ContextMenuStrip chackCextMenuStrip=new ContextMenuStrip();
        [Category("_Special"), Description("The back color must be specified with this value, and not the original BackColor property, because then the shadow isn't displayed correctly")]
        public ContextMenuStrip CheckContextMenu
        {
            get { return chackCextMenuStrip; }
            set
            {
                if (chackCextMenuStrip!=value)
                {
                    chackCextMenuStrip=value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Copied onto each check panel when PlaceChecks creates it; panels that already exist keep
        /// the font they were given.
        /// </summary>
        private Font m_CheckFont=new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
        [Category("_Special"), Description("Ending color of the gradient in the title area")]
        public Font CheckFont
        {
            get { return m_CheckFont; }
            set
            {
                if (m_CheckFont!=value)
                {
                    m_CheckFont=value;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// Set by cp_MouseDown to the data of the last check pressed; ClearChecks leaves it as it
        /// is.
        /// </summary>
        public pCommon.TCheckDataGraphic SelectedCheck;

        System.ComponentModel.Container components = null;

        /// <summary>
        /// The style flags make the control paint itself with double buffering to cut flicker. The
        /// panel sizing must follow InitializeComponent, which creates the panels.
        /// </summary>
        public p1Month()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);

            InitializeComponent();

            // pnlDisplay starts with zero height and grows only as AddRoom adds rows.
            pnlDisplay.Left=0;
            pnlDisplay.Top=0;
            pnlDisplay.Width=pnlMain.ClientSize.Width;
            stupidpanel.Height=m_TitleHeight;
            pnlDisplay.Height=0;
        }
        
        /// <summary>
        /// Resizing the control changes the space the panels get, so each one is marked for a
        /// repaint to redraw its grid at the new width.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged (e);
            Invalidate();
            pnlDisplay.Invalidate();
            pnlMain.Invalidate();
        }

        /// <summary>
        /// Draws the grid: column separators, a two-tone header and a bottom line for each room
        /// row, the room labels, then the outer border. It also sets darr for later use by
        /// AlignChecks.
        /// </summary>
        private void pnlDisplay_Paint(object sender, PaintEventArgs e)
        {
            SuspendLayout();

            Rectangle rect=new Rectangle(0, 0, pnlDisplay.Width, pnlDisplay.Height);

            e.Graphics.FillRectangle(new SolidBrush(m_BackgroundColor), e.ClipRectangle);

            Rectangle rect2=new Rectangle(1,1,m_RowHeaderWidth-1, m_TitleHeight-1);
            Pen gridPen=new Pen(m_GridColor);

            // Printing the lines between colums
            StringFormat format=new StringFormat();
            format.Alignment=System.Drawing.StringAlignment.Center;
            format.LineAlignment=System.Drawing.StringAlignment.Center;
            // Integer division spreads the grid width over 28 days and drops the remainder; with
            // width 622 and RowHeaderWidth 70, (622-70-1)/28 = 19, leaving 19 pixels unused at the
            // right.
            darr=(pnlDisplay.Width-RowHeaderWidth-1)/28;
            for (int i=0;i<28;i++)
            {
                // Left edge of day i; with the numbers above, day 0 starts at 71 and day 1 at 90.
                // Day 0 gets no line because the header separator already marks it.
                float x=m_RowHeaderWidth+1+((pnlDisplay.Width-RowHeaderWidth-1)/28)*i;
                if (i>0) e.Graphics.DrawLine(gridPen, (float)x, (float)1, (float)x, (float)(pnlDisplay.Height-1));
            }

            // Row i spans y = RowHeight*i to RowHeight*(i+1); the header cell is filled in two
            // halves with the colours swapped so the shading mirrors around the middle.
            for (int i=0;i<alRooms.Count;i++) // Printing the lines between rows
            {
                TRoomData rd=(TRoomData)alRooms[i];
                rect.X=1;
                rect.Width=m_RowHeaderWidth-1;
                rect.Y=1+m_RowHeight*i;
                // Integer halving: RowHeight 17 gives two halves of 8 pixels, at y 1..8 and 9..16
                // for row 0, leaving the row line at 17 unpainted.
                rect.Height=Convert.ToInt32(m_RowHeight/2);

                pCommon.GraphicFunctions.GradientFill.Fill(e.Graphics, m_TitleGradientStartColor, m_TitleGradientEndColor, rect, m_TitleGradientDirection);

                rect.X=1;
                rect.Width=m_RowHeaderWidth-1;
                rect.Y=1+m_RowHeight*i+Convert.ToInt32(m_RowHeight/2);
                rect.Height=Convert.ToInt32(m_RowHeight/2);
                
                pCommon.GraphicFunctions.GradientFill.Fill(e.Graphics, m_TitleGradientEndColor, m_TitleGradientStartColor, rect, m_TitleGradientDirection);

                // The bottom line of each row runs the full control width, across the header and
                // every day column.
                e.Graphics.DrawLine(gridPen, 1, m_RowHeight*(i+1), this.Width-1, m_RowHeight*(i+1));

                // The room label is the name followed by the state in brackets, drawn from the
                // top-left of the row header.
                e.Graphics.DrawString(rd.RoomName+"("+rd.RoomState+")", this.Font, new SolidBrush(this.ForeColor), new Rectangle(1, 2+m_RowHeight*i, m_RowHeaderWidth, 0)); // RoomHeader
            }
            
            // Printing the vertical line between the left panel and the grid panel
            e.Graphics.DrawLine(gridPen, m_RowHeaderWidth, 0, m_RowHeaderWidth, pnlDisplay.Height);
            
            // Top, left, bottom and right edges of pnlDisplay, drawn after the rows so they stay
            // on top.
            e.Graphics.DrawLine(gridPen, 0, 0, pnlDisplay.Width, 0);
            e.Graphics.DrawLine(gridPen, 0, 0, 0, pnlDisplay.Height);
            e.Graphics.DrawLine(gridPen, 0, pnlDisplay.Height-1, pnlDisplay.Width, pnlDisplay.Height-1);
            e.Graphics.DrawLine(gridPen, (int)pnlDisplay.Width, 0, (int)pnlDisplay.Width, (int)pnlDisplay.Height);

            ResumeLayout();
        }

        /// <summary>
        /// Draws the title band: frame lines, the gradient corner cell over the row headers, then
        /// for each of the 28 days its shaded cell, separator and date label.
        /// </summary>
        private void stupidpanel_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect=new Rectangle(0,0,this.Width, stupidpanel.Height);
            e.Graphics.FillRectangle(new SolidBrush(m_BackgroundColor), e.ClipRectangle);
            
            Pen gridPen=new Pen(m_GridColor);
            e.Graphics.DrawLine(gridPen, 0,0,this.Width,0); // horizontális felső
            e.Graphics.DrawLine(gridPen, 0,m_TitleHeight, this.Width, m_TitleHeight); // horizontális alsó
            e.Graphics.DrawLine(gridPen, m_RowHeaderWidth, 0, m_RowHeaderWidth, stupidpanel.Height); // vertikális

            Rectangle rect2=new Rectangle(1,1,m_RowHeaderWidth-1, m_TitleHeight-1);
            Color c1,c2;
            // Corner cell above the row headers; it is shaded with the weekday colours and split
            // by the same direction rules as the date cells.
            if (m_TitleGradient)
            {
                c1=m_TitleGradientStartColor;
                c2=m_TitleGradientEndColor;
                // The two plain directions let GradientFill shade the whole cell in one call.
                if ((m_TitleGradientDirection==TGradientDirection.gdHorizontal)||(m_TitleGradientDirection==TGradientDirection.gdVertical))
                    pCommon.GraphicFunctions.GradientFill.Fill(e.Graphics, c1, c2, rect2, m_TitleGradientDirection);
                else
                {
                    // Left/right split: the first part is m_TitleHeight/2 pixels wide, measured
                    // from the cell's left edge, and the rest of the cell gets the reversed
                    // gradient.
                    if (m_TitleGradientDirection==TGradientDirection.gdHorizontalHalf)
                    {
                        rect.X=rect2.Left;
                        // m_TitleHeight/2 is integer division before Decimal.Round, so the round
                        // changes nothing; a height of 54 gives 27.
                        rect.Width=Convert.ToInt32(Decimal.Round(m_TitleHeight/2));
                        rect.Y=rect2.Top;
                        rect.Height=rect2.Bottom-rect.Y;
                        pCommon.GraphicFunctions.GradientFill.Fill(e.Graphics, c1, c2, rect, m_TitleGradientDirection);

                        rect.X=Convert.ToInt32(rect2.Left+Decimal.Round(m_TitleHeight/2));
                        rect.Width=rect2.Right-rect.X;
                        rect.Y=rect2.Top;
                        rect.Height=rect2.Bottom-rect.Y;
                        pCommon.GraphicFunctions.GradientFill.Fill(e.Graphics, c2, c1, rect, m_TitleGradientDirection);
                    }
                    else
                    {
                        // Top/bottom split, the default for gdVerticalHalf: with height 54 the
                        // cell spans y 1..53, the top half covers 27 rows from y 1 and the bottom
                        // half 26 rows from y 28.
                        rect.X=rect2.Left;
                        rect.Width=rect2.Right-rect.X;
                        rect.Y=rect2.Top;
                        rect.Height=Convert.ToInt32(rect2.Top+Decimal.Round(m_TitleHeight/2)-rect.Y);
                        pCommon.GraphicFunctions.GradientFill.Fill(e.Graphics, c1, c2, rect, m_TitleGradientDirection);

                        rect.X=rect2.Left;
                        rect.Width=rect2.Right-rect.X;
                        rect.Y=Convert.ToInt32(rect2.Top+Decimal.Round(m_TitleHeight/2));
                        rect.Height=rect2.Bottom-rect.Y;
                        pCommon.GraphicFunctions.GradientFill.Fill(e.Graphics, c2, c1, rect, m_TitleGradientDirection);
                    }
                }
            }


            // Printing the dates
            StringFormat format=new StringFormat();
            format.Alignment=System.Drawing.StringAlignment.Center;
            format.LineAlignment=System.Drawing.StringAlignment.Center;
            // Each date column uses the same x formula as pnlDisplay_Paint and pnlMain_Paint, so
            // the headers line up with the grid below.
            for (int i=0;i<28;i++)
            {
                
                rect2=new Rectangle(m_RowHeaderWidth+1+((pnlDisplay.Width-RowHeaderWidth-1)/28)*i, 1, m_RowHeaderWidth+1+((pnlDisplay.Width-RowHeaderWidth-1)/28)*(i+1), m_TitleHeight-1);

                if (m_TitleGradient)
                {                    
                    // The day of week of BeginDate plus i decides which colour pair shades this
                    // column.
                    if ((m_BeginDate.AddDays(i).DayOfWeek==DayOfWeek.Saturday)||(m_BeginDate.AddDays(i).DayOfWeek==DayOfWeek.Sunday))
                    {
                        c1=m_TitleGradientStartColorWeekEnd;
                        c2=m_TitleGradientEndColorWeekEnd;
                    }
                    else
                    {
                        c1=m_TitleGradientStartColor;
                        c2=m_TitleGradientEndColor;
                    }
                    if ((m_TitleGradientDirection==TGradientDirection.gdHorizontal)||(m_TitleGradientDirection==TGradientDirection.gdVertical))
                        pCommon.GraphicFunctions.GradientFill.Fill(e.Graphics, c1, c2, rect2, m_TitleGradientDirection);
                    else
                    {
                        if (m_TitleGradientDirection==TGradientDirection.gdHorizontalHalf)
                        {
                            rect.X=rect2.Left;
                            rect.Width=Convert.ToInt32(Decimal.Round(m_TitleHeight/2));
                            rect.Y=rect2.Top;
                            rect.Height=rect2.Bottom-rect.Y;
                            pCommon.GraphicFunctions.GradientFill.Fill(e.Graphics, c1, c2, rect, m_TitleGradientDirection);

                            rect.X=Convert.ToInt32(rect2.Left+Decimal.Round(m_TitleHeight/2));
                            rect.Width=rect2.Right-rect.X;
                            rect.Y=rect2.Top;
                            rect.Height=rect2.Bottom-rect.Y;
                            pCommon.GraphicFunctions.GradientFill.Fill(e.Graphics, c2, c1, rect, m_TitleGradientDirection);
                        }
                        else
                        {
                            rect.X=rect2.Left;
                            rect.Width=rect2.Right-rect.X;
                            rect.Y=rect2.Top;
                            rect.Height=Convert.ToInt32(rect2.Top+Decimal.Round(m_TitleHeight/2)-rect.Y);
                            pCommon.GraphicFunctions.GradientFill.Fill(e.Graphics, c1, c2, rect, m_TitleGradientDirection);

                            rect.X=rect2.Left;
                            rect.Width=rect2.Right-rect.X;
                            rect.Y=Convert.ToInt32(rect2.Top+Decimal.Round(m_TitleHeight/2));
                            rect.Height=rect2.Bottom-rect.Y;
                            pCommon.GraphicFunctions.GradientFill.Fill(e.Graphics, c2, c1, rect, m_TitleGradientDirection);
                        }
                    }
                }
                
                // Day separators run the full title height; i = 0 is skipped because the row
                // header line sits there.
                float x=m_RowHeaderWidth+1+((pnlDisplay.Width-RowHeaderWidth-1)/28)*i;
                if (i>0) e.Graphics.DrawLine(gridPen, (float)x, (float)1, (float)x, (float)(stupidpanel.Height-1));
                // Shows the day of the month and the short day name in the current culture,
                // centred in a box one column wide.
                e.Graphics.DrawString(m_BeginDate.AddDays(i).ToString("dd, ddd"), this.Font, new SolidBrush(this.ForeColor), new RectangleF(x, 1, (pnlDisplay.Width-RowHeaderWidth-1)/28, m_TitleHeight-2), format); // Date titles
            }
                        
            //Printing frame
            if (m_DrawFrame) e.Graphics.DrawRectangle(gridPen, new Rectangle(0, 0, stupidpanel.Width-1, stupidpanel.Height));
        }

        /// <summary>
        /// Fills the scroll area and repeats the header separator and day columns so the grid goes
        /// on below the last room row. It uses pnlDisplay's width for the column maths so the lines
        /// meet those drawn in pnlDisplay.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            Pen gridPen=new Pen(m_GridColor);
            Rectangle rect=new Rectangle(0, 0, pnlMain.Width, pnlMain.Height);

            e.Graphics.FillRectangle(new SolidBrush(m_BackgroundColor), e.ClipRectangle);
            
            if (m_DrawFrame) e.Graphics.DrawRectangle(gridPen, new Rectangle(0, 0, pnlMain.Width-1, pnlMain.Height-1));
            e.Graphics.DrawLine(gridPen, m_RowHeaderWidth, 0, m_RowHeaderWidth, pnlMain.Height); // vertikális

            // Lines run from y 0 to the bottom of pnlMain; the part covered by pnlDisplay is
            // hidden under it.
            for (int i=0;i<28;i++)
            {
                float x=m_RowHeaderWidth+1+((pnlDisplay.Width-RowHeaderWidth-1)/28)*i;
                if (i>0) e.Graphics.DrawLine(gridPen, (float)x, (float)0, (float)x, (float)(pnlMain.Height-1));
            }
        }

        /// <summary>
        /// Runs when pnlMain's usable area changes, for example when a scrollbar appears. The order
        /// matters: Refresh repaints pnlDisplay at once, which recomputes darr before AlignChecks
        /// reads it, and the title band is then redrawn with the same column width.
        /// </summary>
        private void pnlMain_ClientSizeChanged(object sender, System.EventArgs e)
        {
            // Keeping pnlDisplay one pixel narrower than the client area leaves pnlMain's right
            // frame line visible.
            pnlDisplay.Width=pnlMain.ClientRectangle.Width-1;
            pnlDisplay.Refresh();
            AlignChecks();
            stupidpanel.Refresh();
        }
       
        /// <summary>
        /// Also fires when AddRoom or ClearRooms change the height; check widths are recalculated
        /// with the current darr.
        /// </summary>
        private void pnlDisplay_SizeChanged(object sender, System.EventArgs e)
        {
            AlignChecks();
        }
        /// <summary>
        /// Removes every row and collapses pnlDisplay; check panels already placed stay in
        /// pnlDisplay until ClearChecks or PlaceChecks clears them.
        /// </summary>
        public void ClearRooms()
        {
            alRooms.Clear();
            pnlDisplay.Height=0;
        }
        /// <summary>
        /// Appends a row at the bottom; with RowHeight 17, a third room makes pnlDisplay 51 pixels
        /// tall. Checks are not re-placed here.
        /// </summary>
        public void AddRoom(pCommon.TRoomData rd)
        {
            int i=alRooms.Add(rd);
            pnlDisplay.Height=alRooms.Count*this.RowHeight;
        }
        /// <summary>
        /// Only records the stay; nothing is drawn until PlaceChecks runs. RoomID must match a
        /// TRoomData.RoomID for the check to appear.
        /// </summary>
        public void AddCheckin(int RoomID, DateTime dBegin, DateTime dEnd, Color RoomColorStart, Color RoomColorEnd, string CheckText, Color TextColor, int CheckID, int TypeOf)
        {
            pCommon.TCheckDataGraphic c=new TCheckDataGraphic();
            c.CheckText=CheckText;
            c.dBegin=dBegin;
            c.dEnd=dEnd;
            c.RoomColorEnd=RoomColorEnd;
            c.RoomColorStart=RoomColorStart;
            c.RoomID=RoomID;
            c.TextColor=TextColor;
            c.CheckID=CheckID;
            c.TypeOf = TypeOf;
            int i=alChecks.Add(c);
        }
        /// <summary>
        /// Drops both the stored check data and the panels built from it.
        /// </summary>
        public void ClearChecks()
        {
            alChecks.Clear();
            pnlDisplay.Controls.Clear();
        }
        /// <summary>
        /// Rebuilds every check panel from alChecks, so calling it again does not duplicate panels.
        /// Rooms must be added first, because a check is placed only if its RoomID matches a room
        /// already in alRooms.
        /// </summary>
        public void PlaceChecks()
        {
            SuspendLayout();
            pnlDisplay.Controls.Clear();
            for (int i=0;i<alChecks.Count;i++)
            {
                pCommon.TCheckDataGraphic checkData=(pCommon.TCheckDataGraphic)alChecks[i];
                for (int j=0;j<alRooms.Count;j++)
                {
                    pCommon.TRoomData rd=(pCommon.TRoomData)alRooms[j];
                    // The first room with a matching ID wins, and its index fixes the row; checks
                    // with no matching room get no panel.
                    if (rd.RoomID==checkData.RoomID)
                    {
                        pCheckPanel cp=new pCheckPanel();
                        cp.Parent=pnlDisplay;
                        // Two pixels shorter than the row and offset by one, so the panel sits
                        // between the row's grid lines; with RowHeight 17, row 2 gets a panel at
                        // Top 35, height 15.
                        cp.Height=m_RowHeight-2;
                        cp.Top=j*m_RowHeight+1;
                        cp.Font=CheckFont;
                        cp.checkData=checkData;
                        cp.MouseDown+=new MouseEventHandler(cp_MouseDown);
                        cp.ContextMenuStrip=chackCextMenuStrip;
                        break;
                    }
                }
            }
            AlignChecks();
            ResumeLayout();
        }

        /// <summary>
        /// Sets Left and Width of each check panel from its dates and darr. The four tests split on
        /// whether the stay begins before BeginDate and whether it ends after the 28th day, so
        /// exactly one of them applies to each panel.
        /// </summary>
        public void AlignChecks()
        {
            for (int i=0;i<pnlDisplay.Controls.Count;i++)
            {
                pCheckPanel cp=(pCheckPanel)pnlDisplay.Controls[i];
                pCommon.TCheckDataGraphic checkData=cp.checkData;
                
                // Stay fully inside: it starts and ends mid-column. With darr 19, a stay starting
                // 3 days in and lasting 2 nights gets Left 70+57+9+1 = 137 and Width 38, ending in
                // the middle of day 5.
                if ((checkData.dBegin>=m_BeginDate) && (checkData.dEnd<=m_BeginDate.AddDays(28)))
                {
                    TimeSpan tsBefore=(checkData.dBegin.Date-m_BeginDate.Date);
                    TimeSpan tsLength=checkData.dEnd.Date-checkData.dBegin.Date;
                    ((pCheckPanel)(pnlDisplay.Controls[i])).Left=Convert.ToInt32(m_RowHeaderWidth+darr*tsBefore.TotalDays+darr/2)+1;
                    ((pCheckPanel)(pnlDisplay.Controls[i])).Width=Convert.ToInt32(tsLength.TotalDays*(darr));
                }

                // Began before the shown range: the panel starts at the first column and ends
                // mid-column; ending 2 days in gives Width 3*19-9 = 48, reaching x 119, the middle
                // of day 2.
                if ((checkData.dBegin<m_BeginDate) && (checkData.dEnd<=m_BeginDate.AddDays(28)))
                {
                    TimeSpan tsLength=checkData.dEnd.Date-m_BeginDate.Date;
                    ((pCheckPanel)(pnlDisplay.Controls[i])).Left=m_RowHeaderWidth+1;
                    ((pCheckPanel)(pnlDisplay.Controls[i])).Width=Convert.ToInt32((tsLength.TotalDays+1)*(darr)-darr/2);
                }

                // Runs past both ends, so the panel spans from the first column across the whole
                // grid width.
                if ((checkData.dBegin<m_BeginDate) && (checkData.dEnd>m_BeginDate.AddDays(28)))
                {
                    ((pCheckPanel)(pnlDisplay.Controls[i])).Left=m_RowHeaderWidth+1;
                    ((pCheckPanel)(pnlDisplay.Controls[i])).Width=pnlDisplay.ClientRectangle.Width-m_RowHeaderWidth;
                }

                // Starts mid-column like the first case but takes the full grid width, so it
                // reaches past the right edge of the grid.
                if ((checkData.dBegin>=m_BeginDate) && (checkData.dEnd>m_BeginDate.AddDays(28)))
                {
                    TimeSpan tsBefore=(checkData.dBegin.Date-m_BeginDate.Date);
                    ((pCheckPanel)(pnlDisplay.Controls[i])).Left=Convert.ToInt32(m_RowHeaderWidth+darr*tsBefore.TotalDays+darr/2)+1;
                    ((pCheckPanel)(pnlDisplay.Controls[i])).Width=pnlDisplay.ClientRectangle.Width-m_RowHeaderWidth;
                }
            }
        }
        
        /// <summary>
        /// Any button press selects the check, so a right-click that opens CheckContextMenu has
        /// already set SelectedCheck for the menu's handlers.
        /// </summary>
        private void cp_MouseDown(object sender, MouseEventArgs e)
        {
            SelectedCheck=(sender as pCheckPanel).checkData;
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new pComponents.pPanel();
            this.pnlDisplay = new pComponents.pPanel();
            this.stupidpanel = new pComponents.pPanel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.pnlDisplay);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 100);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(622, 316);
            this.pnlMain.TabIndex = 2;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            this.pnlMain.ClientSizeChanged += new System.EventHandler(this.pnlMain_ClientSizeChanged);
            // 
            // pnlDisplay
            // 
            this.pnlDisplay.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDisplay.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDisplay.Location = new System.Drawing.Point(0, 0);
            this.pnlDisplay.Name = "pnlDisplay";
            this.pnlDisplay.Size = new System.Drawing.Size(622, 100);
            this.pnlDisplay.TabIndex = 1;
            this.pnlDisplay.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDisplay_Paint);
            this.pnlDisplay.SizeChanged += new System.EventHandler(this.pnlDisplay_SizeChanged);
            // 
            // stupidpanel
            // 
            this.stupidpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.stupidpanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.stupidpanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.stupidpanel.Location = new System.Drawing.Point(0, 0);
            this.stupidpanel.Name = "stupidpanel";
            this.stupidpanel.Size = new System.Drawing.Size(622, 100);
            this.stupidpanel.TabIndex = 1;
            this.stupidpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.stupidpanel_Paint);
            // 
            // p1Month
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.stupidpanel);
            this.DoubleBuffered = true;
            this.Name = "p1Month";
            this.Size = new System.Drawing.Size(622, 416);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
