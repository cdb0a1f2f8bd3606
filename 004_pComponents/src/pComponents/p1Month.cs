/*
 * Draws a 28-day room occupancy chart with a fixed header strip holding one column per day. Below
 * it is a scrollable area with one row per room, where each stay is a child panel spanning its
 * days. Callers add rooms with AddRoom and stays with AddCheckin, then call PlaceChecks, which
 * creates a pCheckPanel for each stay whose room is listed and hands off to AlignChecks for
 * horizontal placement. The day width is recomputed from pnlDisplay's width each time that panel
 * paints and kept in FDayWidth, which AlignChecks reads, so the resize handler repaints before
 * realigning. The header, the rows and the background panel each draw their day lines from the
 * same formula based on pnlDisplay's width, so the columns line up across all three.
 */
namespace pComponents
{
  using System;
  using System.Collections;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Windows.Forms;
  
  [System.Drawing.ToolboxBitmap(typeof(p1Month), "Icons.pRoom.bmp")]
  [System.ComponentModel.ToolboxItem(true)]
  public class p1Month : UserControl 
  {
    #region Fields
    /// <summary>
    /// Fill color for all three panels, painted by the paint handlers instead of coming from
    /// BackColor.
    /// </summary>
    Color FpBackgroundColor = Color.Transparent;
    Color FpGridColor = Color.Silver;
    /// <summary>
    /// Height in pixels of the header strip; the default 54 is halved to 27 for the two
    /// half-gradients in pnlTitle_Paint.
    /// </summary>
    int FpTitleHeight = 54;
    Color FTitleGradientStartColor = Color.FromArgb(210,230,255);
    Color FTitleGradientEndColor = Color.FromArgb(176,210,255);
    /// <summary>
    /// Used instead of the normal title colors for header cells whose date falls on a Saturday or
    /// Sunday.
    /// </summary>
    Color FTitleGradientStartColorWeekEnd = Color.PapayaWhip;
    Color FTitleGradientEndColorWeekEnd = Color.NavajoWhite;
    bool FTitleGradient = true;
    pCommon.TGradientDirection FTitleGradientDirection 
      = pCommon.TGradientDirection.gdVerticalHalf;
    bool FDrawFrame = true;
    /// <summary>
    /// Width of the left column holding room names; day columns start one pixel to its right.
    /// </summary>
    int FRowHeaderWidth = 70;
    /// <summary>
    /// Pixel width of one day column, set only in pnlDisplay_Paint as (pnlDisplay.Width -
    /// FRowHeaderWidth - 1) / 28 with integer division. With width 622 and header 70 that is 551 /
    /// 28 = 19, leaving 19 pixels unused at the right. It stays 0 until pnlDisplay has painted
    /// once.
    /// </summary>
    int FDayWidth;
    /// <summary>
    /// Rooms in display order; a room's index here is its row number, so its row top is index *
    /// FRowHeight + 1.
    /// </summary>
    ArrayList arRooms = new ArrayList();
    int FRowHeight = 17;
    /// <summary>
    /// First day shown in column 0; it also carries the time of day, which matters for the
    /// comparisons in AlignChecks.
    /// </summary>
    DateTime FBeginDate = DateTime.Now;
    /// <summary>
    /// Stays recorded by AddCheckin; they appear only after PlaceChecks builds panels for them.
    /// </summary>
    ArrayList arChecks = new ArrayList();
    ContextMenuStrip FCheckContextMenu = new ContextMenuStrip();
    Font FCheckFont = new Font("Arial", 8);
    #endregion

    #region Properties
    /// <summary>
    /// Given to each check panel when PlaceChecks creates it, so panels already placed keep the
    /// menu they were created with until PlaceChecks runs again.
    /// </summary>
    [System.ComponentModel.Description(
    "The back color must be specified with this value, and not the original " +
    "BackColor property, because then the shadow isn't displayed correctly")]
    [System.ComponentModel.Category("_Special")]
    public ContextMenuStrip CheckContextMenu {
      get { return FCheckContextMenu; }
      set {
        if (FCheckContextMenu != value) {
          FCheckContextMenu = value;
          this.Invalidate();
        }
      }
    }
    /// <summary>
    /// zmena farby pozadia
    /// </summary>
    /// <remarks>The BackColor property can also be set,
    /// but then the shadow of the text isn't cast correctly</remarks>
    [System.ComponentModel.Category("_Special")]
    [System.ComponentModel.Description(
    "The back color must be specified with this value, and not the original " +
    "BackColor property, because then the shadow isn't displayed correctly")]
    public Color pBackgroundColor {
      get { return FpBackgroundColor; }
      set {
        if (FpBackgroundColor != value) {
          FpBackgroundColor = value;
          this.Invalidate();
        }
      }
    }
    [System.ComponentModel.Category("_Special")]
    [System.ComponentModel.Description("")]
    public Color pGridColor {
      get { return FpGridColor; }
      set {
        if (FpGridColor != value) {
          FpGridColor = value;
          this.Invalidate();
        }
      }
    }
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Category("_Special")]
    public int pTitleHeight {
      get { return FpTitleHeight; }
      set {
        if (FpTitleHeight != value) {
          FpTitleHeight = value;
          // pnlTitle is docked to the top, so its height has to follow this value for the rows
          // area to start right below it.
          pnlTitle.Height = value;
          this.Invalidate();
        }
      }
    }
    /// <summary>
    /// Specifies if the title part of the panel is displayed in gradient or just one color
    /// </summary>
    [System.ComponentModel.Category("_Special")]
    [System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.Description(
    "Specifies if the title part of the panel is displayed in gradient or just one color")]
    public bool TitleGradient {
      get { return FTitleGradient; }
      set {
        if (FTitleGradient != value) {
          FTitleGradient = value;
          this.Invalidate();
        }
      }
    }
    /// <summary>
    /// Specifies the orientation of the gradient in the title area
    /// </summary>
    [System.ComponentModel.Category("_Special")]
    [System.ComponentModel.DefaultValue(
    pCommon.TGradientDirection.gdVerticalHalf)]
    [System.ComponentModel.Description(
    "Specifies the orientation of the gradient in the title area")]
    public pCommon.TGradientDirection TitleGradientDirection {
      get { return FTitleGradientDirection; }
      set {
        if (FTitleGradientDirection != value) {
          FTitleGradientDirection = value;
          this.Invalidate();
        }
      }
    }
    /// <summary>
    /// Starting color of the gradient in the title area
    /// </summary>
    [System.ComponentModel.Category("_Special")]
    [System.ComponentModel.Description(
    "Starting color of the gradient in the title area")]
    public Color TitleGradientStartColor {
      get { return FTitleGradientStartColor; }
      set {
        if (FTitleGradientStartColor != value) {
          FTitleGradientStartColor = value;
          this.Invalidate();
        }
      }
    }
    /// <summary>
    /// Ending color of the gradient in the title area
    /// </summary>
    [System.ComponentModel.Description(
    "Ending color of the gradient in the title area")]
    [System.ComponentModel.Category("_Special")]
    public Color TitleGradientEndColor {
      get { return FTitleGradientEndColor; }
      set {
        if (FTitleGradientEndColor != value) {
          FTitleGradientEndColor = value;
          this.Invalidate();
        }
      }
    }
    [System.ComponentModel.Category("_Special")]
    [System.ComponentModel.Description("")]
    public bool DrawFrame {
      get { return FDrawFrame; }
      set {
        if (FDrawFrame != value) {
          FDrawFrame = value;
          this.Invalidate();
        }
      }
    }
    /// <summary>
    /// AlignChecks also uses this value for every check panel's Left, but it is not called from
    /// here.
    /// </summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Category("_Special")]
    public int RowHeaderWidth {
      get { return FRowHeaderWidth; }
      set {
        if (FRowHeaderWidth != value) {
          FRowHeaderWidth = value;
          this.Invalidate();
        }
      }
    }
    /// <summary>
    /// pnlDisplay's height and each check panel's Top are computed from this only in AddRoom and
    /// PlaceChecks, so existing rows and panels keep their old size until those run again.
    /// </summary>
    [System.ComponentModel.Category("_Special")]
    [System.ComponentModel.Description("")]
    public int RowHeight {
      get { return FRowHeight; }
      set {
        if (FRowHeight != value) {
          FRowHeight = value;
          this.Invalidate();
        }
      }
    }
    /// <summary>
    /// Changing the start date repaints, but check panels keep their positions until PlaceChecks or
    /// AlignChecks runs again.
    /// </summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Category("_Special")]
    public DateTime BeginDate {
      get { return FBeginDate; }
      set {
        if (FBeginDate != value) {
          FBeginDate = value;
          this.Invalidate();
        }
      }
    }
    /// <summary>
    /// Starting color of the gradient in the title area
    /// </summary>
    [System.ComponentModel.Description(
    "Starting color of the gradient in the title area")]
    [System.ComponentModel.Category("_Special")]
    public Color TitleGradientStartColorWeekEnd {
      get { return FTitleGradientStartColorWeekEnd; }
      set {
        if (FTitleGradientStartColorWeekEnd != value) {
          FTitleGradientStartColorWeekEnd = value;
          this.Invalidate();
        }
      }
    }
    /// <summary>
    /// Ending color of the gradient in the title area
    /// </summary>
    [System.ComponentModel.Description(
    "Ending color of the gradient in the title area")]
    [System.ComponentModel.Category("_Special")]
    public Color TitleGradientEndColorWeekEnd {
      get { return FTitleGradientEndColorWeekEnd; }
      set {
        if (FTitleGradientEndColorWeekEnd != value) {
          FTitleGradientEndColorWeekEnd = value;
          this.Invalidate();
        }
      }
    }
    /// <summary>
    /// Assigned to each check panel in PlaceChecks; panels that already exist are not updated from
    /// here.
    /// </summary>
    [System.ComponentModel.Category("_Special")]
    [System.ComponentModel.Description(
    "Ending color of the gradient in the title area")]
    public Font CheckFont {
      get { return FCheckFont; }
      set {
        if (FCheckFont != value) {
          FCheckFont = value;
          this.Invalidate();
        }
      }
    }
    #endregion

    public p1Month() 
    {
      this.SetStyle(ControlStyles.UserPaint, true);
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.DoubleBuffer, true);
      
      InitializeComponent();

      //initial settin
      pnlDisplay.Left = 0;
      // pnlDisplay sits at the top-left of the scrollable pnlMain and starts with no height.
      // AddRoom grows it one row at a time, and pnlMain scrolls once it is taller than the visible
      // area.
      pnlDisplay.Top = 0;
      pnlDisplay.Width = pnlMain.ClientSize.Width;
      pnlTitle.Height = FpTitleHeight;
      pnlDisplay.Height = 0;
    }

    #region Other Events
    /// <summary>
    /// Repaints the control and both inner panels, since each one derives its day columns from the
    /// current widths.
    /// </summary>
    protected override void OnSizeChanged(EventArgs e)
    {
      base.OnSizeChanged(e);
      this.Invalidate();
      pnlDisplay.Invalidate();
      pnlMain.Invalidate();
    }
    #endregion
       
    private void pnlDisplay_Paint(object sender, PaintEventArgs e)
    {
      int i;
      Rectangle rect, r;
      int x;
      this.SuspendLayout();

      rect = new Rectangle(0, 0, pnlDisplay.Width, pnlDisplay.Height);
      // Only the invalidated area is cleared; the lines and fills below are issued for the whole
      // panel and clipped to that area by the paint Graphics.
      e.Graphics.FillRectangle(new SolidBrush(FpBackgroundColor), e.ClipRectangle);

      r = new Rectangle(1, 1, FRowHeaderWidth - 1, FpTitleHeight - 1);
      Pen cPen = new Pen(FpGridColor);

      StringFormat sf = new StringFormat();
      sf.Alignment = StringAlignment.Center;
      sf.LineAlignment = StringAlignment.Center;

      // Stored for AlignChecks, which has no Graphics of its own and positions check panels from
      // this value.
      FDayWidth = (pnlDisplay.Width - FRowHeaderWidth - 1) / 28;

      //vertikalne ciary
      for (int j = 0; j < 28; j++)      
      {
        // Column j starts at FRowHeaderWidth + 1 + FDayWidth * j, e.g. 71 + 19 * 2 = 109 for the
        // third day. j = 0 gets no line because it lies next to the header divider.
        x = FRowHeaderWidth + 1 + ((pnlDisplay.Width - FRowHeaderWidth - 1) / 28) * j;
        if (j > 0)
        {
          e.Graphics.DrawLine(cPen, x, 1, x, pnlDisplay.Height - 1);
        }        
      }

      //texty a farebne pozadia miestnosti
      for (i = 0; i < arRooms.Count; i++)
      {
        pCommon.TRoomData rd = (pCommon.TRoomData)arRooms[i];

        rect.X = 1;
        rect.Width = FRowHeaderWidth - 1;
        // Each room's header cell is filled in two halves of FRowHeight / 2 pixels, with the
        // colors reversed in the lower half. With height 17 both halves are 8 pixels, at y = 1 and
        // y = 9 for the first row.
        rect.Y = 1 + FRowHeight * i;
        rect.Height = Convert.ToInt32(FRowHeight/2);
        CompUtils.GradientFillCanvas(e.Graphics, FTitleGradientStartColor, FTitleGradientEndColor, rect, FTitleGradientDirection);

        rect.X = 1;
        rect.Width = FRowHeaderWidth - 1;
        rect.Y = 1 + FRowHeight * i + Convert.ToInt32(FRowHeight/2);
        rect.Height = Convert.ToInt32(FRowHeight/2);
        CompUtils.GradientFillCanvas(e.Graphics, FTitleGradientEndColor, FTitleGradientStartColor, rect, FTitleGradientDirection);

        // Divider under row i at y = FRowHeight * (i + 1), one pixel above the next row's top of
        // FRowHeight * (i + 1) + 1.
        e.Graphics.DrawLine(cPen, 1, FRowHeight * (i + 1), this.Width - 1, FRowHeight * (i + 1));

        // Label shows the room name followed by its state in parentheses.
        e.Graphics.DrawString(rd.RoomName + " (" + rd.RoomState + ")", this.Font,
          new SolidBrush(this.ForeColor), new Rectangle(1, 1 + 1 + FRowHeight * i, FRowHeaderWidth, 0));
      }

      //vsetko okolo
      e.Graphics.DrawLine(cPen, FRowHeaderWidth, 0, FRowHeaderWidth , pnlDisplay.Height);
      // Drawn after the row fills so the frame lines lie on top of them.
      e.Graphics.DrawLine(cPen, 0, 0, pnlDisplay.Width, 0);
      e.Graphics.DrawLine(cPen, 0, 0, 0, pnlDisplay.Height);
      e.Graphics.DrawLine(cPen, 0, pnlDisplay.Height - 1, pnlDisplay.Width, pnlDisplay.Height - 1);
      e.Graphics.DrawLine(cPen, pnlDisplay.Width, 0, pnlDisplay.Width, pnlDisplay.Height);

      this.ResumeLayout();
    }

    /// <summary>
    /// Paints the header strip: the corner above the room names, then one dated cell per day,
    /// filled with a gradient whose colors differ for weekend days.
    /// </summary>
    private void pnlTitle_Paint(object sender, PaintEventArgs e)
    {
      Rectangle rect, r;
      Color fc, tc;
      int x;

      rect = new Rectangle(0, 0, this.Width, pnlTitle.Height);
      e.Graphics.FillRectangle(new SolidBrush(FpBackgroundColor), e.ClipRectangle);

      Pen cPen = new Pen(FpGridColor);

      e.Graphics.DrawLine(cPen, 0, 0, this.Width, 0);
      e.Graphics.DrawLine(cPen, 0, FpTitleHeight, this.Width, FpTitleHeight);
      e.Graphics.DrawLine(cPen, FRowHeaderWidth, 0, FRowHeaderWidth, pnlTitle.Height);

      r = new Rectangle(1, 1, FRowHeaderWidth - 1, FpTitleHeight - 1);

      if (FTitleGradient)
      {
        fc = FTitleGradientStartColor;
        tc = FTitleGradientEndColor;
        // The plain horizontal and vertical modes fill the cell in one pass. The two half modes
        // fill two pieces with the start and end colors swapped, so the shading mirrors at the
        // split.
        if (FTitleGradientDirection == pCommon.TGradientDirection.gdHorizontal
          || FTitleGradientDirection == pCommon.TGradientDirection.gdVertical)
        {
          CompUtils.GradientFillCanvas(e.Graphics, fc, tc, r, FTitleGradientDirection);
        }
        else if (FTitleGradientDirection == pCommon.TGradientDirection.gdHorizontalHalf)
        {
          rect.X = r.Left;
          // The split point is FpTitleHeight / 2 in integer arithmetic before the decimal cast, so
          // an odd height of 55 gives 27, the same as 54. In this mode the split is measured
          // across the width from r.Left.
          rect.Width = Convert.ToInt32(Math.Round((decimal)(FpTitleHeight / 2), 0));
          rect.Y = r.Top;
          rect.Height = r.Bottom - rect.Y;
          CompUtils.GradientFillCanvas(e.Graphics, fc, tc, rect, FTitleGradientDirection);

          rect.X = Convert.ToInt32((r.Left + Math.Round((decimal)(FpTitleHeight / 2), 0)));
          rect.Width = r.Right - rect.X;
          rect.Y = r.Top;
          rect.Height = r.Bottom - rect.Y;
          CompUtils.GradientFillCanvas(e.Graphics, tc, fc, rect, FTitleGradientDirection);
        }
        else //vodorovne
        {
          rect.X = r.Left;
          rect.Width = r.Right - rect.X;
          rect.Y = r.Top;
          // Any other direction, including the default gdVerticalHalf, splits by height. With the
          // default 54, the top piece is 27 pixels from y = 1 and the bottom piece runs from y =
          // 28 to r.Bottom = 54, which is 26 pixels.
          rect.Height = Convert.ToInt32(r.Top + Math.Round((decimal)(FpTitleHeight / 2), 0) - rect.Y);
          CompUtils.GradientFillCanvas(e.Graphics, fc, tc, rect, FTitleGradientDirection);

          rect.X = r.Left;
          rect.Width = r.Right - rect.X;
          rect.Y = Convert.ToInt32(r.Top + Math.Round((decimal)(FpTitleHeight / 2), 0));
          rect.Height = r.Bottom - rect.Y;
          CompUtils.GradientFillCanvas(e.Graphics, tc, fc, rect, FTitleGradientDirection);
        }
      }

      StringFormat sf = new StringFormat();
      sf.Alignment = StringAlignment.Center;
      sf.LineAlignment = StringAlignment.Center;

      //vertikalne ciary
      for (int j = 0; j < 28; j++)
      {
        // Each day cell starts at the same x as the grid lines in pnlDisplay and takes that
        // panel's width, so the header and the rows stay aligned.
        r = new Rectangle(FRowHeaderWidth + 1 + ((pnlDisplay.Width - FRowHeaderWidth - 1) / 28) * j,
          1, FRowHeaderWidth + 1 + ((pnlDisplay.Width - FRowHeaderWidth - 1) / 28) * (j + 1), FpTitleHeight - 1);
        
        if (FTitleGradient)
        {
          // Weekend days take the weekend color pair; with gradients off no cell is filled and the
          // background shows through.
          if (FBeginDate.AddDays(j).DayOfWeek == DayOfWeek.Saturday || FBeginDate.AddDays(j).DayOfWeek == DayOfWeek.Sunday)
          {
            fc = FTitleGradientStartColorWeekEnd;
            tc = FTitleGradientEndColorWeekEnd;
          }
          else
          {
            fc = FTitleGradientStartColor;
            tc = FTitleGradientEndColor;
          }

          if (FTitleGradientDirection == pCommon.TGradientDirection.gdHorizontal
            || FTitleGradientDirection == pCommon.TGradientDirection.gdVertical)
          {
            CompUtils.GradientFillCanvas(e.Graphics, fc, tc, r, FTitleGradientDirection);
          }
          else if (FTitleGradientDirection == pCommon.TGradientDirection.gdHorizontalHalf)
          {
            rect.X = r.Left;
            rect.Width = Convert.ToInt32(Math.Round((decimal)(FpTitleHeight / 2), 0));
            rect.Y = r.Top;
            rect.Height = r.Bottom - rect.Y;
            CompUtils.GradientFillCanvas(e.Graphics, fc, tc, rect, FTitleGradientDirection);

            rect.X = Convert.ToInt32((r.Left + Math.Round((decimal)(FpTitleHeight / 2), 0)));
            rect.Width = r.Right - rect.X;
            rect.Y = r.Top;
            rect.Height = r.Bottom - rect.Y;
            CompUtils.GradientFillCanvas(e.Graphics, tc, fc, rect, FTitleGradientDirection);
          }
          else //vodorovne
          {
            rect.X = r.Left;
            rect.Width = r.Right - rect.X;
            rect.Y = r.Top;
            rect.Height = Convert.ToInt32(r.Top + Math.Round((decimal)(FpTitleHeight / 2), 0) - rect.Y);
            CompUtils.GradientFillCanvas(e.Graphics, fc, tc, rect, FTitleGradientDirection);

            rect.X = r.Left;
            rect.Width = r.Right - rect.X;
            rect.Y = Convert.ToInt32(r.Top + Math.Round((decimal)(FpTitleHeight / 2), 0));
            rect.Height = r.Bottom - rect.Y;
            CompUtils.GradientFillCanvas(e.Graphics, tc, fc, rect, FTitleGradientDirection);
          }
        }

        x = FRowHeaderWidth + 1 + ((pnlDisplay.Width - FRowHeaderWidth - 1) / 28) * j;

        if (j > 0)
        {
          e.Graphics.DrawLine(cPen, x, 1, x, pnlTitle.Height - 1);
        }
        // The date text is formatted with dd MMM ddd in the current culture and centered in a box
        // one column wide.
        e.Graphics.DrawString(FBeginDate.AddDays(j).ToString("dd MMM ddd"), this.Font, 
          new SolidBrush(this.ForeColor), new RectangleF(x, 1, 
          (pnlDisplay.Width - FRowHeaderWidth - 1) / 28, FpTitleHeight - 2), sf);
      }

      //rectangle
      if (FDrawFrame)
      {
        // The frame is drawn last so it covers the edges of the cell fills.
        e.Graphics.DrawRectangle(cPen, new Rectangle(0, 0, pnlTitle.Width - 1, pnlTitle.Height));
      }
    }

    /// <summary>
    /// Paints the area behind and below the room rows, so the day lines reach the bottom of the
    /// visible area even when the rooms don't fill it.
    /// </summary>
    private void pnlMain_Paint(object sender, PaintEventArgs e)
    {
      Rectangle rect;
      int x;
      Pen cPen = new Pen(FpGridColor);
      rect = new Rectangle(0, 0, pnlMain.Width, pnlMain.Height);
      e.Graphics.FillRectangle(new SolidBrush(FpBackgroundColor), e.ClipRectangle);
      if (FDrawFrame)
      {
        e.Graphics.DrawRectangle(cPen, new Rectangle(0, 0, pnlMain.Width - 1, pnlMain.Height - 1));
      }

      e.Graphics.DrawLine(cPen, FRowHeaderWidth, 0, FRowHeaderWidth, pnlMain.Height);

      //vertikalne ciary
      for (int j = 0; j < 28; j++)
      {
        // Uses pnlDisplay's width rather than pnlMain's, so these lines continue the columns drawn
        // inside pnlDisplay.
        x = FRowHeaderWidth + 1 + ((pnlDisplay.Width - FRowHeaderWidth - 1) / 28) * j;

        if (j > 0)
        {
          e.Graphics.DrawLine(cPen, x, 0, x, pnlMain.Height - 1);
        }
      }
    }

    /// <summary>
    /// Keeps pnlDisplay one pixel narrower than pnlMain's client area. It then forces an immediate
    /// repaint so that pnlDisplay_Paint recomputes FDayWidth before AlignChecks reads it; calling
    /// AlignChecks first would place the checks using the old column width.
    /// </summary>
    private void pnlMain_ClientSizeChanged(object sender, EventArgs e)
    {
      pnlDisplay.Width = pnlMain.ClientRectangle.Width - 1;
      pnlDisplay.Refresh();
      AlignChecks();
      pnlTitle.Refresh();
    }

    /// <summary>
    /// Fires on width changes and on the height changes made by AddRoom and ClearRooms. It realigns
    /// with whatever FDayWidth the last paint left.
    /// </summary>
    private void pnlDisplay_SizeChanged(object sender, EventArgs e)
    {
      AlignChecks();
    }

    #region Check events
    /// <summary>
    /// Data of the last check panel pressed with the mouse; it starts as an empty object rather
    /// than null.
    /// </summary>
    public pCommon.TCheckDataGraphic SelectedCheck = new pCommon.TCheckDataGraphic();

    /// <summary>
    /// Shared MouseDown handler for every check panel. Any button sets SelectedCheck, including the
    /// right button used for the context menu.
    /// </summary>
    void CheckClick(object sender, MouseEventArgs e)
    {
      SelectedCheck = (sender as pCheckPanel).checkData;
    }
    #endregion

    #region Public
    /// <summary>
    /// Empties the room list and collapses pnlDisplay; placed check panels and arChecks are not
    /// touched.
    /// </summary>
    public void ClearRooms()
    {
      arRooms.Clear();
      pnlDisplay.Height = 0;
    }

    public void AddRoom(pCommon.TRoomData rd)
    {
      arRooms.Add(rd);
      // Height grows by one row per room: three rooms at the default 17 give 51 pixels.
      pnlDisplay.Height = arRooms.Count * RowHeight;
    }

    /// <summary>
    /// Only records the stay, and nothing is drawn until PlaceChecks runs. Repeated IDs are stored
    /// as separate entries.
    /// </summary>
    public void AddCheckin(int RoomID, DateTime dBegin, DateTime dEnd, Color RoomColorStart, Color RoomColorEnd, string CheckText, Color TextColor, int CheckID, int TypeOf)
    {
      pCommon.TCheckDataGraphic cd;

      cd = new pCommon.TCheckDataGraphic();
      cd.CheckText = CheckText;
      cd.dBegin = dBegin;
      cd.dEnd = dEnd;
      cd.RoomColorEnd = RoomColorEnd;
      cd.RoomColorStart = RoomColorStart;
      cd.RoomID = RoomID;
      cd.TextColor = TextColor;
      cd.CheckID = CheckID;
      cd.TypeOf = TypeOf;

      arChecks.Add(cd);
    }

    /// <summary>
    /// Clears both the stored stays and their panels, so a later PlaceChecks has nothing to
    /// rebuild.
    /// </summary>
    public void ClearChecks()
    {
      arChecks.Clear();
      pnlDisplay.Controls.Clear();
    }

    /// <summary>
    /// Rebuilds every check panel from arChecks. It has to run after rooms and stays are added, and
    /// again after either list changes.
    /// </summary>
    public void PlaceChecks()
    {
      this.SuspendLayout();
      pnlDisplay.Controls.Clear();

      for (int i = 0; i < arChecks.Count; i++)
      {
        pCommon.TCheckDataGraphic cd = (pCommon.TCheckDataGraphic)arChecks[i];

        // Searches rooms in order and stops at the first one with the same RoomID; a stay whose
        // room is not in arRooms gets no panel.
        for (int j = 0; j < arRooms.Count; j++)
        {
          pCommon.TRoomData rd = (pCommon.TRoomData)arRooms[j];

          if (rd.RoomID == cd.RoomID)
          {
            pCheckPanel cp = new pCheckPanel();
            cp.Parent = pnlDisplay;
            // Inset one pixel from the row's top and bottom grid lines: row 2 at height 17 gives
            // Top 35 and Height 15.
            cp.Height = FRowHeight - 2;
            cp.Top = j * FRowHeight + 1;
            cp.Font = CheckFont;
            cp.checkData = cd;
            // Every panel shares the same click handler and the same context menu instance.
            cp.MouseDown += new MouseEventHandler(CheckClick);
            cp.ContextMenuStrip = FCheckContextMenu;
            break;
          }
        }
      }

      AlignChecks();
      this.ResumeLayout();
    }

    /// <summary>
    /// Sets the Left and Width of each check panel from its dates and FDayWidth, leaving the
    /// vertical placement from PlaceChecks unchanged. The four tests cover every combination of
    /// starting before or on/after BeginDate and ending within or after BeginDate + 28 days, so
    /// each panel matches exactly one. The comparisons use full date and time values, while the day
    /// offsets use only the date parts.
    /// </summary>
    public void AlignChecks()
    {
      TimeSpan ts;

      for (int i = 0; i < pnlDisplay.Controls.Count; i++)
      {
        pCommon.TCheckDataGraphic cd = (pnlDisplay.Controls[i] as pCheckPanel).checkData;

        // Wholly inside the range: the bar starts in the middle of its first day's column and is
        // one column wide per night. With FDayWidth 19 and a stay beginning 3 days after BeginDate
        // for 2 nights, Left = 70 + 57 + 9 + 1 = 137 and Width = 38.
        if (cd.dBegin >= FBeginDate && cd.dEnd <= FBeginDate.AddDays(28))
        {
          ts = cd.dBegin.Date.Subtract(FBeginDate.Date);
          (pnlDisplay.Controls[i] as pCheckPanel).Left = Convert.ToInt32(FRowHeaderWidth + FDayWidth * ts.TotalDays + FDayWidth / 2) + 1;

          ts = cd.dEnd.Date.Subtract(cd.dBegin.Date);
          (pnlDisplay.Controls[i] as pCheckPanel).Width = Convert.ToInt32(ts.TotalDays * FDayWidth);
        }
        // Started before the range: the bar is anchored at the first column and ends mid-column on
        // its end day. Ending 2 days after BeginDate gives Width = 3 * 19 - 9 = 48, reaching x =
        // 119.
        if (cd.dBegin < FBeginDate && cd.dEnd <= FBeginDate.AddDays(28))
        {
          ts = cd.dEnd.Date.Subtract(FBeginDate.Date);

          (pnlDisplay.Controls[i] as pCheckPanel).Left = FRowHeaderWidth + 1;
          (pnlDisplay.Controls[i] as pCheckPanel).Width = Convert.ToInt32((ts.TotalDays + 1) * FDayWidth - FDayWidth / 2);
        }
        // Covers the whole range: the bar spans from the first column to the panel's right edge.
        if (cd.dBegin < FBeginDate && cd.dEnd > FBeginDate.AddDays(28))
        {
          (pnlDisplay.Controls[i] as pCheckPanel).Left = FRowHeaderWidth + 1;
          (pnlDisplay.Controls[i] as pCheckPanel).Width = pnlDisplay.ClientRectangle.Width - FRowHeaderWidth;
        }
        // Runs past the range: the bar starts mid-column as in the first case and gets the full
        // grid width, so the part beyond the right edge is clipped by pnlDisplay.
        if (cd.dBegin >= FBeginDate && cd.dEnd > FBeginDate.AddDays(28))
        {
          ts = cd.dBegin.Date.Subtract(FBeginDate.Date);
          (pnlDisplay.Controls[i] as pCheckPanel).Left = Convert.ToInt32(FRowHeaderWidth + FDayWidth * ts.TotalDays + FDayWidth / 2) + 1;

          (pnlDisplay.Controls[i] as pCheckPanel).Width = pnlDisplay.ClientRectangle.Width - FRowHeaderWidth;
        }
      }
    }
    #endregion

    #region Designer generated code
    private System.ComponentModel.IContainer components;
    public pPanel pnlMain;
    private pPanel pnlTitle;
    public pPanel pnlDisplay;

    /// <summary>
    /// Only components is disposed here; the base class disposes the child panels along with the
    /// Controls collection.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    
    /// <summary>
    /// Builds the three panels, with pnlDisplay inside the auto-scrolling pnlMain, which fills the
    /// space under the top-docked pnlTitle. pnlMain is added before pnlTitle so that the Top-docked
    /// title claims its strip first and the Fill panel takes the rest.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnlMain = new pComponents.pPanel();
      this.pnlDisplay = new pComponents.pPanel();
      this.pnlTitle = new pComponents.pPanel();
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
      // pnlTitle
      // 
      this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTitle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlTitle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlTitle.Location = new System.Drawing.Point(0, 0);
      this.pnlTitle.Name = "pnlTitle";
      this.pnlTitle.Size = new System.Drawing.Size(622, 100);
      this.pnlTitle.TabIndex = 1;
      this.pnlTitle.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTitle_Paint);
      // 
      // p1Month
      // 
      this.Controls.Add(this.pnlMain);
      this.Controls.Add(this.pnlTitle);
      this.DoubleBuffered = true;
      this.Name = "p1Month";
      this.Size = new System.Drawing.Size(622, 416);
      this.pnlMain.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
