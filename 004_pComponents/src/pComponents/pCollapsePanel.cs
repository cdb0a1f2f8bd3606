/*
 * Draws a Windows Forms panel with a title strip on one of its four sides, optional gradient
 * fills, a two-line rounded border and a small triangular arrow, and lets a mouse click on the
 * strip or arrow collapse the panel down to the strip. Nearly every appearance property stores its
 * value and calls Invalidate, so all drawing is redone from fields in OnPaint. OnMouseMove and
 * OnMouseUp rebuild the same hit rectangle from those fields; the second flips Collapsed. The
 * Collapsed setter is the only code that changes the control's size, then it raises pOnCollapse
 * and updates the tab stops of child controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace pComponents
{
	/// <summary>
	/// Panel subclass whose size in one direction is switched between the title strip thickness and
	/// the stored FullHeight or FullWidth, depending on TitleAlign.
	/// </summary>
	[ToolboxBitmap(typeof(pCollapsePanel), "Icons.pCollapsePanel.bmp")]
	[ToolboxItem(true)]
	public class pCollapsePanel : Panel
	{
		/// <summary>
		/// Reserved space at the far end of a top or bottom title for the arrow; it also sets the
		/// width of the arrow hit box and, for left or right titles, how far down the rotated text
		/// ends.
		/// </summary>
		private const int collapseSignOffset = 15; // tick mark always 15 pixels from the end of the title
		/// <summary>
		/// Parameterless handler type for pOnCollapse; handlers get no sender or state and must
		/// read Collapsed themselves.
		/// </summary>
		public delegate void TCollapseEvent();
		
		/// <summary>
		/// Backing fields for the designer properties below; OnPaint, OnMouseMove and OnMouseUp
		/// read these fields directly rather than the properties.
		/// </summary>
		private bool FRoundedCorners;
		private pCommon.TTitleAlign FTitleAlign;
		private int FTitleHeight;
		/// <summary>
		/// Margin in pixels kept clear on every side before the border and title begin; it is
		/// counted twice in each dimension when the collapsed size is worked out.
		/// </summary>
		private int FOffset;
		private bool FMainGradient;
		private bool FTitleGradient;
		private pCommon.TGradientDirection FMainGradientDirection;
		private pCommon.TGradientDirection FTitleGradientDirection;
		private Color FMainGradientStartColor;
		private Color FMainGradientEndColor;
		private Color FTitleGradientStartColor;
		private Color FTitleGradientEndColor;
		private bool FCanCollapse;
		private int FArrowSizePixel;
		private bool FCollapsed;
		private Color FColorInnerLine;
		private Color FColorArrow;
		private Color FColorOuterLine;
		private bool FShowSepparatorLine;
		private Color FSepparatorLineColor;
		private Font FTitleFont;
		private int FTitleOffset;
		private string FTitle;
		private Color FTitleFontColor;
		/// <summary>
		/// Storage for the Str and Int properties; nothing in this class reads them.
		/// </summary>
		private string FStr1;
		private string FStr2;
		private string FStr3;
		private string FStr4;
		private int FInt1;
		private int FInt2;
		private int FInt3;
		private int FInt4;
		/// <summary>
		/// Container created in InitializeComponent and disposed in Dispose.
		/// </summary>
		private IContainer components;
		
		/// <summary>
		/// When true, OnPaint and the mouse handlers treat the frame as 2 pixels thick and the
		/// collapsed strip gets extra room for the border lines.
		/// </summary>
		[Category("_WelraTo")]
		[DefaultValue(true)]
		[Description("Specifies if the control has rounded corners or not  ")]
		public bool RoundedCorners {
			get { return FRoundedCorners; }
			set {
				if (FRoundedCorners != value) {
					FRoundedCorners = value;
					this.Invalidate();
				}
			}
		}
		
		[Category("_WelraTo")]
		[DefaultValue(pCommon.TTitleAlign.taTop)]
		[Description("Specifies the location of the title")]
		public pCommon.TTitleAlign TitleAlign {
			get { return FTitleAlign; }
			set {
				if (FTitleAlign != value) {
					FTitleAlign = value;
					this.Invalidate();
				}
			}
		}
		
		/// <summary>
		/// Changing this repaints but does not resize a panel that is already collapsed; the new
		/// margin only enters the size on the next change of Collapsed.
		/// </summary>
		[Category("_WelraTo")]
		[DefaultValue(0)]
		[Description("Specifies the size of the backgriound color border in pixels")]
		public int Offset {
			get { return FOffset; }
			set {
				if (FOffset != value) {
					FOffset = value;
					this.Invalidate();
				}
			}
		}
		
		/// <summary>
		/// Thickness of the strip along its short side; like Offset, a new value does not resize a
		/// collapsed panel until Collapsed changes again.
		/// </summary>
		[Category("_WelraTo")]
		[DefaultValue(20)]
		[Description("Specifies the size of the title strip in pixels")]
		public int TitleHeight {
			get { return FTitleHeight; }
			set {
				if (FTitleHeight != value) {
					FTitleHeight = value;
					this.Invalidate();
				}
			}
		}
		
		/// <summary>
		/// Unlike most setters here, this one and MainGradientDirection repaint even when the value
		/// is unchanged.
		/// </summary>
		[Category("_WelraTo")]
		[DefaultValue(false)]
		[Description("Specifies if the main area is displayed using a gradient or just the background color")]
		public bool MainGradient {
			get { return FMainGradient; }
			set {
				FMainGradient = value;
				this.Invalidate();
			}
		}
		
		[Category("_WelraTo")]
		[DefaultValue(pCommon.TGradientDirection.gdVerticalHalf)]
		[Description("Specifies the orientation of the gradient in the main area")]
		public pCommon.TGradientDirection MainGradientDirection {
			get { return FMainGradientDirection; }
			set {
				FMainGradientDirection = value;
				this.Invalidate();
			}
		}
		
		[Category("_WelraTo")]
		[Description("Starting color of the gradient in the main area")]
		public Color MainGradientStartColor {
			get { return FMainGradientStartColor; }
			set {
				if (FMainGradientStartColor != value) {
					FMainGradientStartColor = value;
					this.Invalidate();
				}
			}
		}
		
		[Category("_WelraTo")]
		[Description("Ending color of the gradient in the main area")]
		public Color MainGradientEndColor {
			get { return FMainGradientEndColor; }
			set {
				if (FMainGradientEndColor != value) {
					FMainGradientEndColor = value;
					this.Invalidate();
				}
			}
		}
		
		[Category("_WelraTo")]
		[DefaultValue(true)]
		[Description("Specifies if the title part of the panel is displayed in gradient or just one color")]
		public bool TitleGradient {
			get { return FTitleGradient; }
			set {
				if (FTitleGradient != value) {
					FTitleGradient = value;
					this.Invalidate();
				}
			}
		}
		
		[Category("_WelraTo")]
		[DefaultValue(pCommon.TGradientDirection.gdVerticalHalf)]
		[Description("Specifies the orientation of the gradient in the title area")]
		public pCommon.TGradientDirection TitleGradientDirection {
			get { return FTitleGradientDirection; }
			set {
				if (FTitleGradientDirection != value) {
					FTitleGradientDirection = value;
					this.Invalidate();
				}
			}
		}
		
		[Category("_WelraTo")]
		[Description("Starting color of the gradient in the title area")]
		public Color TitleGradientStartColor {
			get { return FTitleGradientStartColor; }
			set {
				if (FTitleGradientStartColor != value) {
					FTitleGradientStartColor = value;
					this.Invalidate();
				}
			}
		}
		
		[Category("_WelraTo")]
		[Description("Ending color of the gradient in the title area")]
		public Color TitleGradientEndColor {
			get { return FTitleGradientEndColor; }
			set {
				if (FTitleGradientEndColor != value) {
					FTitleGradientEndColor = value;
					this.Invalidate();
				}
			}
		}
		
		/// <summary>
		/// When false, the arrow is not drawn, the cursor never turns into a hand and clicks on the
		/// title do nothing, but code can still set Collapsed.
		/// </summary>
		[Category("_WelraTo")]
		[DefaultValue(true)]
		[Description("Specifies if the panel can be collapsed or not")]
		public bool CanCollapse {
			get { return FCanCollapse; }
			set {
				if (FCanCollapse != value) {
					FCanCollapse = value;
					this.Invalidate();
				}
			}
		}
		
		/// <summary>
		/// The arrow is drawn as ArrowSizePixel - 2 lines, so 5 gives 3 lines and any value below 3
		/// draws no arrow at all.
		/// </summary>
		[Category("_WelraTo")]
		[DefaultValue(5)]
		[Description("Specifies the size of the arrow in the title")]
		public int ArrowSizePixel {
			get { return FArrowSizePixel; }
			set {
				if (FArrowSizePixel != value) {
					FArrowSizePixel = value;
					this.Invalidate();
				}
			}
		}
		
		/// <summary>
		/// Setting this from code works whether or not CanCollapse is true; the mouse handlers are
		/// the only place that checks it.
		/// </summary>
		[Category("_WelraTo")]
		[DefaultValue(false)]
		[Description("Specifies if the panel is collapsed or not")]
		public bool Collapsed {
			get { return FCollapsed; }
			set {
				if (FCollapsed != value) {
					FCollapsed = value;
					
					// resize the control in a way that will only shoe the title
					// do it for the aligns used on a transversal way, not the align used to collapse it
					if (FTitleAlign == pCommon.TTitleAlign.taTop || FTitleAlign == pCommon.TTitleAlign.taBottom) {
						// Example: TitleHeight 20, Offset 3 and rounded corners give Height 20 + 4
						// + 6 = 30; without rounded corners it is 26.
						if (value) {
							if (FRoundedCorners)
								this.Height = FTitleHeight + 4 + 2 * FOffset;
							else
								this.Height = FTitleHeight + 2 * FOffset;
						}
						else
							this.Height = FFullHeight;
						
					} else {
						// Horizontal collapse only adds 2 for rounded corners, so with TitleHeight
						// 20, Offset 3 the width becomes 28.
						if (value) {
							if (FRoundedCorners)
								this.Width = FTitleHeight + 2 + 2 * FOffset;
							else
								this.Width = FTitleHeight + 2 * FOffset;
						}
						else
							this.Width = FFullWidth;
					}
					
					// Handlers of pOnCollapse run after the resize, but before SetControlsTabStop
					// below, so during the event children still have their old TabStop values.
					this.Invalidate();
					// call the event, if at least one is assigned
					if (pOnCollapse != null)
						pOnCollapse();
				}
				// Runs even when the value did not change, so setting Collapsed to its current
				// value reapplies the tab stops to all children.
				SetControlsTabStop(this);
			}
		}
		
		[Category("_WelraTo")]
		[Description("Specifies the color of the inner line for the border")]
		public Color ColorInnerLine {
			get { return FColorInnerLine; }
			set {
				if (FColorInnerLine != value) {
					FColorInnerLine = value;
					this.Invalidate();
				}
			}
		}
		
		[Category("_WelraTo")]
		[Description("Specifies the color of the arrow")]
		public Color ColorArrow {
			get { return FColorArrow; }
			set {
				if (FColorArrow != value) {
					FColorArrow = value;
					this.Invalidate();
				}
			}
		}
		
		[Category("_WelraTo")]
		[Description("Specifies the color of the outer line for the border")]
		public Color ColorOuterLine {
			get { return FColorOuterLine; }
			set {
				if (FColorOuterLine != value) {
					FColorOuterLine = value;
					this.Invalidate();
				}
			}
		}
		
		[Category("_WelraTo")]
		[DefaultValue(true)]
		[Description("Specifies if the sepparator line is visible or not")]
		public bool ShowSepparatorLine {
			get { return FShowSepparatorLine; }
			set {
				if (FShowSepparatorLine != value) {
					FShowSepparatorLine = value;
					this.Invalidate();
				}
			}
		}
		
		[Category("_WelraTo")]
		[Description("Specifies the color of the sepparator line")]
		public Color SepparatorLineColor {
			get { return FSepparatorLineColor; }
			set {
				if (FSepparatorLineColor != value) {
					FSepparatorLineColor = value;
					this.Invalidate();
				}
			}
		}
		
		[Category("_WelraTo")]
		[Description("Specifies the font for the title")]
		public Font TitleFont {
			get { return FTitleFont; }
			set {
				if (FTitleFont != value) {
					FTitleFont = value;
					this.Invalidate();
				}
			}
		}
		
		/// <summary>
		/// Left gap of the title text for top and bottom titles, added to Offset; left and right
		/// titles place their rotated text without it.
		/// </summary>
		[Category("_WelraTo")]
		[DefaultValue(5)]
		[Description("Specifies the offset of the title in pixels")]
		public int TitleOffset {
			get { return FTitleOffset; }
			set {
				if (FTitleOffset != value) {
					FTitleOffset = value;
					this.Invalidate();
				}
			}
		}
		
		[Category("_WelraTo")]
		[Description("Specifies the title ")]
		public string Title {
			get { return FTitle; }
			set {
				if (FTitle != value) {
					FTitle = value;
					this.Invalidate();
				}
			}
		}
		
		[Category("_WelraTo")]
		[Description("Specifies the font color for the title")]
		public Color TitleFontColor {
			get { return FTitleFontColor; }
			set {
				if (FTitleFontColor != value) {
					FTitleFontColor = value;
					this.Invalidate();
				}
			}
		}
		
		/// <summary>
		/// Size restored on expand for top and bottom titles; it starts as the control's height at
		/// construction, and resizing the panel does not update it.
		/// </summary>
		[Category("_WelraTo")]
		[DefaultValue(50)]
		[Description("Specifies the height of the control when it's not collapsed")]
		public int FullHeight {
			get { return FFullHeight; }
			set {
				if (FFullHeight != value) {
					FFullHeight = value;
					this.Invalidate();
				}
			}
		}
		
		/// <summary>
		/// Width restored on expand for left and right titles; like FullHeight, changing it only
		/// repaints and resizing the panel does not update it.
		/// </summary>
		[Category("_WelraTo")]
		[DefaultValue(100)]
		[Description("Specifies the width of the control when it's not collapsed")]
		public int FullWidth {
			get { return FFullWidth; }
			set {
				if (FFullWidth != value) {
					FFullWidth = value;
					this.Invalidate();
				}
			}
		}
		
		/// <summary>
		/// Only chooses the hit rectangle in OnMouseMove and OnMouseUp; it has no visual effect,
		/// even though the setter repaints.
		/// </summary>
		[Category("_WelraTo")]
		[DefaultValue(true)]
		[Description("If true, the control collapses if the user clicks anywhere on the title, otherwise, only if the arrow is clisked")]
		public bool ClickOnFullTitle {
			get { return FClickOnFullTitle; }
			set {
				if (FClickOnFullTitle != value) {
					FClickOnFullTitle = value;
					this.Invalidate();
				}
			}
		}
		
		/// <summary>
		/// When false, OnPaint leaves the Graphics text hint at whatever it already is instead of
		/// setting it back.
		/// </summary>
		[Category("_WelraTo")]
		[DefaultValue(true)]
		[Description("Specifies if AntiAlias is performed or not when the title is displayed")]
		public bool TitleAntiAlias {
			get { return FTitleAntiAlias; }
			set {
				if (FTitleAntiAlias != value) {
					FTitleAntiAlias = value;
					this.Invalidate();
				}
			}
		}
		
#region "Special fields"
		
		/// <summary>
		/// Free storage for callers; these setters neither repaint nor validate.
		/// </summary>
		[Category("_WelraTo")]
		[Description("Special fields")]
		public string Str1 { get {return FStr1;} set {FStr1 = value;} } 
		
		[Category("_WelraTo")]
		[Description("Special fields")]
		public string Str2 { get {return FStr2;} set {FStr2 = value;} } 
		
		[Category("_WelraTo")]
		[Description("Special fields")]
		public string Str3 { get {return FStr3;} set {FStr3 = value;} } 
		
		[Category("_WelraTo")]
		[Description("Special fields")]
		public string Str4 { get {return FStr4;} set {FStr4 = value;} } 
		
		[Category("_WelraTo")]
		[Description("Special fields")]
		public int Int1 { get {return FInt1;} set {FInt1 = value;} } 
		
		[Category("_WelraTo")]
		[Description("Special fields")]
		public int Int2 { get {return FInt2;} set {FInt2 = value;} } 
		
		[Category("_WelraTo")]
		[Description("Special fields")]
		public int Int3 { get {return FInt3;} set {FInt3 = value;} } 
		
		[Category("_WelraTo")]
		[Description("Special fields")]
		public int Int4 { get {return FInt4;} set {FInt4 = value;} } 
		
#endregion
		#region "Events"
		
		/// <summary>
		/// Raised from the Collapsed setter each time the value actually changes, whether by a
		/// click or by code.
		/// </summary>
		[Category("_Special")]
		[Description("")]
		public event TCollapseEvent pOnCollapse;
		
		#endregion
		
		/// <summary>
		/// Walks the control tree depth first, so grandchildren are handled before their parent's
		/// direct children. Every selectable control gets TabStop equal to !FCollapsed, which takes
		/// collapsed content out of the tab order, except pToolButton controls, which always lose
		/// their tab stop.
		/// </summary>
		private void SetControlsTabStop(Control sender)
		{
			// First pass recurses into each child so nested containers are processed before this
			// level.
			for (int i = 0; i <= sender.Controls.Count - 1; i++)
			{
				SetControlsTabStop(sender.Controls[i]);
			}
			// Second pass only touches the direct children of sender; non-selectable controls keep
			// their TabStop as it is.
			for (int i = 0; i <= sender.Controls.Count - 1; i++)
			{
				if (sender.Controls[i].CanSelect) {
					if (sender.Controls[i] is pToolButton)
						sender.Controls[i].TabStop = false;
					else
                        sender.Controls[i].TabStop = !FCollapsed;
				}
			}
		}
		/// <summary>
		/// Set here rather than in the constructor, so it is true before the constructor body runs.
		/// </summary>
		private bool FTitleAntiAlias = true;
		
		/// <summary>
		/// Written only by the constructor and the FullHeight and FullWidth setters; read when the
		/// panel expands.
		/// </summary>
		private int FFullHeight;
		private int FFullWidth;
		private bool FClickOnFullTitle;
		/// <summary>
		/// Sets every default before any drawing can happen; the values match the DefaultValue
		/// attributes on the properties.
		/// </summary>
		public pCollapsePanel()
		{
			// set defaults
			FRoundedCorners = true;
			FOffset = 0;
			FTitleAlign = pCommon.TTitleAlign.taTop;
			FTitleHeight = 20;
			FMainGradient = false;
			FMainGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			FMainGradientEndColor = Color.FromArgb(191, 219, 255);
			FMainGradientStartColor = Color.FromArgb(225, 238, 255);
			FTitleGradient = true;
			FTitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			FTitleGradientEndColor = Color.FromArgb(176, 210, 255);
			FTitleGradientStartColor = Color.FromArgb(210, 230, 255);
			FCanCollapse = true;
			FArrowSizePixel = 5;
			FCollapsed = false;
			FColorInnerLine = Color.FromArgb(238, 243, 250);
			FColorOuterLine = Color.FromArgb(196, 209, 222);
			FColorArrow = Color.FromArgb(0, 128, 192);
			FShowSepparatorLine = true;
			FSepparatorLineColor = Color.FromArgb(196, 209, 222);
			// The title font is a copy of the control's font at this point, so a later change of
			// Font does not reach the title.
			FTitleFont = (Font)(this.Font.Clone());
			FTitleOffset = 5;
			FTitle = "";
			FTitleFontColor = Color.FromArgb(93, 65, 160);
			// Captures the Panel's default size as the expanded size; a size set later by the
			// designer does not change these two fields.
			FFullHeight = this.Height;
			FFullWidth = this.Width;
			FClickOnFullTitle = true;
			// Double buffering and painting only in WM_PAINT avoid the flicker of a separate
			// background erase, because OnPaint redraws the whole client area on each Invalidate.
			this.DoubleBuffered = true;
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			
			// Runs last so the defaults above are already in place when the container is created.
			InitializeComponent();
		}
		
		/// <summary>
		/// A resize changes every computed rectangle in OnPaint, so the whole control is repainted.
		/// </summary>
		protected override void OnResize(EventArgs eventargs)
		{
			base.OnResize(eventargs);
			this.Invalidate();
		}
		/// <summary>
		/// Paints in a fixed order: main area gradient, title gradient, title text, arrow,
		/// separator line, rounded border, so later items are drawn over earlier ones. The
		/// rectangle t is the title strip and t2 is the remaining main area, both inside Offset and
		/// the border width. The scratch rectangle r is reused for each half-gradient and for the
		/// text box.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			Rectangle r = new Rectangle(0, 0, this.Width, this.Height);
			// Border thickness used by the layout below: 2 for rounded corners, else 0.
			int border = 0;
			if (FRoundedCorners)
				border = 2;
			else
				border = 0;
			//
			// draw the main area - without the title area
			//
			// remove the offset
			Rectangle t;
			int left = 0;
			int right = 0;
			int top = 0;
			int bottom = 0;
			int left2 = 0;
			int right2 = 0;
			int top2 = 0;
			int bottom2 = 0;
			// Each case puts the title strip along one edge and the main area in what is left;
			// left and right titles take TitleHeight from the width, top and bottom from the
			// height.
			switch (FTitleAlign) {
				case pCommon.TTitleAlign.taLeft:
					left = FOffset + border;
					right = left + FTitleHeight;
					top = FOffset + border;
					bottom = this.Height - (FOffset + border);
					left2 = FOffset + border + FTitleHeight;
					right2 = this.Width - border - FOffset;
					top2 = FOffset + border;
					bottom2 = this.Height - (FOffset + border);
					break;
					
				case pCommon.TTitleAlign.taRight:
					left = this.Width - (FOffset + border) - FTitleHeight;
					right = left + FTitleHeight;
					top = FOffset + border;
					bottom = this.Height - (FOffset + border);
					left2 = FOffset + border;
					right2 = this.Width - border - FOffset - FTitleHeight;
					top2 = FOffset + border;
					bottom2 = this.Height - (FOffset + border);
					break;
					
				// Example: Width 100, Height 50, Offset 0, rounded, TitleHeight 20 gives t = (2,
				// 2, 96 wide, 20 high) and t2 = (2, 22, 96 wide, 26 high).
				case pCommon.TTitleAlign.taTop:
					left = FOffset + border;
					right = this.Width - (FOffset + border);
					top = FOffset + border;
					// For top and bottom titles the strip's height is TitleHeight + Offset, so a
					// non-zero Offset makes t reach Offset pixels into the main area.
					bottom = top + FTitleHeight + FOffset;
					left2 = FOffset + border;
					right2 = this.Width - border - FOffset;
					top2 = FOffset + border + FTitleHeight;
					bottom2 = this.Height - (FOffset + border);
					break;
					
				case pCommon.TTitleAlign.taBottom:
					left = FOffset + border;
					right = this.Width - (FOffset + border);
					top = this.Height - (FOffset + border) - FTitleHeight;
					bottom = top + FTitleHeight + FOffset;
					left2 = FOffset + border;
					right2 = this.Width - border - FOffset;
					top2 = FOffset + border;
					bottom2 = this.Height - (FOffset + border) - FTitleHeight;
					break;
			}
			
			// Rectangles are built from edges, so a control smaller than its offsets and title
			// gives negative widths or heights here.
			t = new Rectangle(left, top, right - left, bottom - top);
			Rectangle t2 = new Rectangle(left2, top2, right2 - left2, bottom2 - top2);
			
			// With MainGradient off nothing is drawn here and the Panel's own background shows
			// through.
			if (FMainGradient) {
				if (FMainGradientDirection == pCommon.TGradientDirection.gdHorizontal || FMainGradientDirection == pCommon.TGradientDirection.gdVertical)
					CompUtils.GradientFillCanvas(pe.Graphics, FMainGradientStartColor, FMainGradientEndColor, t2, FMainGradientDirection);
				else if (FMainGradientDirection == pCommon.TGradientDirection.gdHorizontalHalf) {
					// Half mode fills two side-by-side parts with swapped colors, so both outer
					// edges get the start color and the middle the end color.
					r.X = t2.Left;
					// The division is integer before the decimal cast, so an odd width such as 97
					// gives a left part of 48 and the right part takes the remaining 49.
					r.Width = Convert.ToInt32(t2.Left + decimal.Round((decimal)((t2.Right - t2.Left) / 2))) - r.X;
					r.Y = t2.Top;
					r.Height = t2.Bottom - t2.Top;
					
					CompUtils.GradientFillCanvas(pe.Graphics, FMainGradientStartColor, FMainGradientEndColor, r, FMainGradientDirection);
					r.X = Convert.ToInt32(t2.Left + decimal.Round((decimal)((t2.Right - t2.Left) / 2)));
					r.Width = t2.Right - r.X;
					r.Y = t2.Top;
					r.Height = t2.Bottom - t2.Top;
					CompUtils.GradientFillCanvas(pe.Graphics, FMainGradientEndColor, FMainGradientStartColor, r, FMainGradientDirection);
				} else {
					// Any direction other than horizontal, vertical or horizontal half lands here
					// and splits the main area into a top and a bottom half with swapped colors.
					r.X = t2.Left;
					r.Width = t2.Right - r.X;
					r.Y = t2.Top;
					r.Height = Convert.ToInt32(t2.Top + decimal.Round((decimal)((t2.Bottom - t2.Top) / 2)) - t2.Top);
					CompUtils.GradientFillCanvas(pe.Graphics, FMainGradientStartColor, FMainGradientEndColor, r, FMainGradientDirection);
					r.X = t2.Left;
					r.Width = t2.Right - r.X;
					r.Y = Convert.ToInt32(t2.Top + decimal.Round((decimal)((t2.Bottom - t2.Top) / 2)));
					r.Height = t2.Bottom - r.Y;
					CompUtils.GradientFillCanvas(pe.Graphics, FMainGradientEndColor, FMainGradientStartColor, r, FMainGradientDirection);
				}
				
			}
			
			// draw the title
			if (FTitleGradient) {
				// Same scheme as the main area, but applied to the title rectangle t.
				if (FTitleGradientDirection == pCommon.TGradientDirection.gdHorizontal || FTitleGradientDirection == pCommon.TGradientDirection.gdVertical)
					CompUtils.GradientFillCanvas(pe.Graphics, FTitleGradientStartColor, FTitleGradientEndColor, t, FTitleGradientDirection);
				else if (FTitleGradientDirection == pCommon.TGradientDirection.gdHorizontalHalf) {
					r.X = t.Left;
					// Here the split point is t.Left plus half of TitleHeight, not half of the
					// title's width; with TitleHeight 20 the first part is 10 pixels wide.
					r.Width = Convert.ToInt32(decimal.Round((decimal)(FTitleHeight / 2)));
					r.Y = t.Top;
					r.Height = t.Bottom - r.Y;
					
					CompUtils.GradientFillCanvas(pe.Graphics, FTitleGradientStartColor, FTitleGradientEndColor, r, FTitleGradientDirection);
					r.X = Convert.ToInt32(t.Left + decimal.Round((decimal)(FTitleHeight / 2)));
					r.Width = t.Right - r.X;
					r.Y = t.Top;
					r.Height = t.Bottom - r.Y;
					CompUtils.GradientFillCanvas(pe.Graphics, FTitleGradientEndColor, FTitleGradientStartColor, r, FTitleGradientDirection);
				} else {
					r.X = t.Left;
					r.Width = t.Right - r.X;
					r.Y = t.Top;
					// Example: t.Top 2, TitleHeight 20 gives a top half from 2 to 12, and the
					// second half runs from 12 to t.Bottom.
					r.Height = Convert.ToInt32(t.Top + decimal.Round((decimal)(FTitleHeight / 2)) - r.Y);
					CompUtils.GradientFillCanvas(pe.Graphics, FTitleGradientStartColor, FTitleGradientEndColor, r, FTitleGradientDirection);
					r.X = t.Left;
					r.Width = t.Right - r.X;
					r.Y = Convert.ToInt32(t.Top + decimal.Round((decimal)(FTitleHeight / 2)));
					r.Height = t.Bottom - r.Y;
					CompUtils.GradientFillCanvas(pe.Graphics, FTitleGradientEndColor, FTitleGradientStartColor, r, FTitleGradientDirection);
				}
			}
			
			// One pen is shared by the arrow, separator and border; its color is set before each
			// use.
			Pen pen = new Pen(Color.Red);
			if (FTitleAntiAlias) {
				pe.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			}
			// Horizontal titles are drawn into a box one line high, using the height of "W" as the
			// line height.
			if (FTitleAlign == pCommon.TTitleAlign.taTop || FTitleAlign == pCommon.TTitleAlign.taBottom) {
				r.X = FOffset + FTitleOffset;
				// Centers the line in the strip: with t.Top 2, TitleHeight 20 and a line height of
				// 15, (20 - 15) / 2 truncates to 2 and y = 2 + 2 + 2 - 1 = 5.
				r.Y = 2 + Convert.ToInt32((t.Top + decimal.Truncate((decimal)((FTitleHeight - TextRenderer.MeasureText("W", FTitleFont).Height) / 2))) - 1);
				r.Height = TextRenderer.MeasureText("W", FTitleFont).Height;
				r.Width = this.Width - FTitleOffset - 2 * FOffset;
				SolidBrush b = new SolidBrush(FTitleFontColor);
				pe.Graphics.DrawString(FTitle, FTitleFont, b, r);
			} else {
				// Vertical titles are measured with Graphics.MeasureString so the rotated text can
				// be placed from its real width.
				Size sz = new Size();
				sz = pe.Graphics.MeasureString(FTitle, FTitleFont).ToSize();
				float up;
				// For a left strip the text box starts just inside the border; for a right strip
				// it is centered across TitleHeight measured from the right edge.
				if (FTitleAlign == pCommon.TTitleAlign.taLeft)
					up = FOffset + border + 2;
				else
					up = this.Width - FOffset - (FTitleHeight - sz.Height) / 2 - sz.Height - 2;
				// Offset returns FOffset, so the offset counts twice; the rotated text starts at
				// this y and runs upward, ending 20 + 2 * Offset pixels below the top and leaving
				// room for the arrow.
				float left3 = sz.Width + 5 + FOffset + Offset + collapseSignOffset;
				var titleBrush = new SolidBrush(FTitleFontColor);
				// After translating and rotating by -90 degrees, the string's x axis points up the
				// screen, so the text reads from bottom to top; ResetTransform keeps the rotation
				// from reaching the drawing below.
				pe.Graphics.TranslateTransform(up, left3);
				pe.Graphics.RotateTransform(-90);
				pe.Graphics.DrawString(FTitle, FTitleFont, titleBrush, 0, 0);
				pe.Graphics.ResetTransform();
			}
			
			// draw tick mark
			if (FCanCollapse) {
				// left4 and top3 are the top-left of the arrow's box; each direction is drawn
				// twice, first one pixel lower or further right in ColorInnerLine, then in
				// ColorArrow.
				int left4;
				int top3;
				switch (FTitleAlign) {
					case pCommon.TTitleAlign.taTop:
						// Example: Width 100, rounded, ArrowSizePixel 5, Offset 0 gives 100 - 15 -
						// 2 + 5 - 0 = 88; with t.Top 2 and TitleHeight 20, top3 = 2 + 7 + 0 + 2 =
						// 11.
						left4 = Convert.ToInt32(((this.Width - collapseSignOffset - border)) + decimal.Round((decimal)((collapseSignOffset - FArrowSizePixel) / 2)) - FOffset);
						top3 = Convert.ToInt32(t.Top + decimal.Round((decimal)((FTitleHeight - FArrowSizePixel) / 2)) + FOffset + border);
						
						// For a top title the collapsed arrow has its short line at the top and
						// its widest line at the bottom; the expanded one is drawn the other way
						// round.
						if (FCollapsed) {
							// expand
							pen.Color = this.FColorInnerLine;
							// With ArrowSizePixel 5, i runs 0 to 2 and the lines shrink from
							// left4..left4+5 to left4+2..left4+3, one row lower each time.
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + i, top3 + 1 + i, left4 + FArrowSizePixel - i, top3 + 1 + i);
							}
							
							pen.Color = this.FColorArrow;
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + i, top3 + i, left4 + FArrowSizePixel - i, top3 + i);
							}
						} else {
							// collapse
							pen.Color = this.FColorInnerLine;
							// Here the offset FArrowSizePixel - 3 - i starts large, so the first
							// row is the narrowest and the rows widen going down.
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + (FArrowSizePixel - 3 - i), top3 + 1 + i, left4 + FArrowSizePixel - (FArrowSizePixel - 3 - i), top3 + 1 + i);
							}
							
							pen.Color = this.FColorArrow;
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + (FArrowSizePixel - 3 - i), top3 + i, left4 + FArrowSizePixel - (FArrowSizePixel - 3 - i), top3 + i);
							}
						}
						
						break;
						
					case pCommon.TTitleAlign.taBottom:
						left4 = Convert.ToInt32(((this.Width - collapseSignOffset - border)) + decimal.Round((decimal)((collapseSignOffset - FArrowSizePixel) / 2)) - FOffset);
						// A bottom title measures the arrow row from the control's bottom edge, 3
						// pixels higher, and swaps the two shapes compared with a top title.
						top3 = Convert.ToInt32(this.Height - (decimal.Round((decimal)((FTitleHeight - FArrowSizePixel) / 2)) + FOffset + border) - 3);
						
						if (FCollapsed) {
							// expand
							pen.Color = this.FColorInnerLine;
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + (FArrowSizePixel - 3 - i), top3 + 1 + i, left4 + FArrowSizePixel - (FArrowSizePixel - 3 - i), top3 + 1 + i);
							}
							
							pen.Color = this.FColorArrow;
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + (FArrowSizePixel - 3 - i), top3 + i, left4 + FArrowSizePixel - (FArrowSizePixel - 3 - i), top3 + i);
							}
						} else {
							// collapse
							pen.Color = this.FColorInnerLine;
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + i, top3 + 1 + i, left4 + FArrowSizePixel - i, top3 + 1 + i);
							}
							
							pen.Color = this.FColorArrow;
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + i, top3 + i, left4 + FArrowSizePixel - i, top3 + i);
							}
						}
						
						break;
						
					case pCommon.TTitleAlign.taLeft:
						// For left and right titles the arrow is centered across the strip and
						// placed near the top, using the same value for both x and y.
						left4 = Convert.ToInt32(((FOffset + border)) + decimal.Round((decimal)((FTitleHeight - FArrowSizePixel) / 2)));
						top3 = Convert.ToInt32(((FOffset + border)) + decimal.Round((decimal)((FTitleHeight - FArrowSizePixel) / 2)));
						
						// These loops draw vertical lines, one column per i, so the triangle
						// widens or narrows from left to right instead of from top to bottom.
						if (FCollapsed) {
							// expand
							pen.Color = this.FColorInnerLine;
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + i, top3 + 1 + i, left4 + i, top3 + FArrowSizePixel - i + 1);
							}
							
							pen.Color = this.FColorArrow;
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + i, top3 + i, left4 + i, top3 + FArrowSizePixel - i);
							}
						} else {
							// collapse
							pen.Color = this.FColorInnerLine;
							// Example with ArrowSizePixel 5: columns span top3+2..top3+3, then
							// top3+1..top3+4, then top3..top3+5, growing to the right; the
							// ColorArrow pass below is one pixel higher and further left.
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + i + 1, top3 - ((FArrowSizePixel + i - 3)) + 4, left4 + i + 1, top3 + i + 3);
							}
							
							pen.Color = this.FColorArrow;
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + i, top3 - ((FArrowSizePixel + i - 3)) + 3, left4 + i, top3 + i + 2);
							}
						}
						
						break;
						
					case pCommon.TTitleAlign.taRight:
						// A right title uses the same shapes as a left one, shifted to the right
						// end of the control and 3 pixels in from it.
						left4 = Convert.ToInt32(this.Width - (((FOffset + border)) + decimal.Round((decimal)((FTitleHeight - FArrowSizePixel) / 2))) - 3);
						top3 = Convert.ToInt32(((FOffset + border)) + decimal.Round((decimal)((FTitleHeight - FArrowSizePixel) / 2)));
						
						if (FCollapsed) {
							// expand
							pen.Color = this.FColorInnerLine;
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + i, top3 + 1 + i, left4 + i, top3 + FArrowSizePixel - i + 1);
							}
							
							pen.Color = this.FColorArrow;
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + i, top3 + i, left4 + i, top3 + FArrowSizePixel - i);
							}
						} else {
							// collapse
							pen.Color = this.FColorInnerLine;
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + i + 1, top3 - ((FArrowSizePixel + i - 3)) + 4, left4 + i + 1, top3 + i + 3);
							}
							
							pen.Color = this.FColorArrow;
							for (int i = 0; i <= FArrowSizePixel - 3; i++) {
								pe.Graphics.DrawLine(pen, left4 + i, top3 - ((FArrowSizePixel + i - 3)) + 3, left4 + i, top3 + i + 2);
							}
						}
						
						break;
				}
			}
			// draw sepparator line
			if (FShowSepparatorLine && !FCollapsed) {
				// The separator follows the inner edge of the title strip; the one-pixel shifts
				// for bottom and right titles put it just outside t, in the main area.
				pen.Color = FSepparatorLineColor;
				if (FTitleAlign == pCommon.TTitleAlign.taTop) {
					pe.Graphics.DrawLine(pen, t.Left, t.Bottom, t.Right, t.Bottom);
				}
				if (FTitleAlign == pCommon.TTitleAlign.taBottom) {
					pe.Graphics.DrawLine(pen, t.Left, t.Top - 1, t.Right, t.Top - 1);
				}
				if (FTitleAlign == pCommon.TTitleAlign.taLeft) {
					pe.Graphics.DrawLine(pen, t.Right, t.Top, t.Right, t.Bottom);
				}
				if (FTitleAlign == pCommon.TTitleAlign.taRight) {
					pe.Graphics.DrawLine(pen, t.Left - 1, t.Top, t.Left - 1, t.Bottom);
				}
			}
			
			// Two outlines are drawn, the inner in ColorInnerLine one pixel in and the outer in
			// ColorOuterLine, both with 5 as the corner value.
			if (FRoundedCorners) {
				if (!FCollapsed) {
					pen.Color = FColorInnerLine;
					// While expanded, Padding.Bottom is taken off the height, so a bottom padding
					// moves the border's lower edge up.
					CompUtils.DrawRoundRect(pe.Graphics, pen, Offset + 1, Offset + 1, this.Width - 2 * Offset - 2, this.Height - 2 * Offset - 2 - this.Padding.Bottom, 5, Color.Transparent);
					
					pen.Color = FColorOuterLine;
					CompUtils.DrawRoundRect(pe.Graphics, pen, Offset, Offset, this.Width - 2 * Offset - 1 - 1, this.Height - 2 * Offset - 2 - this.Padding.Bottom, 5, Color.Transparent);
				} else {
					// While collapsed the full height is used and Padding.Bottom is ignored.
					pen.Color = FColorInnerLine;
					CompUtils.DrawRoundRect(pe.Graphics, pen, Offset + 1, Offset + 1, this.Width - 2 * Offset - 2, this.Height - 2 * Offset - 2, 5, Color.Transparent);
					
					pen.Color = FColorOuterLine;
					CompUtils.DrawRoundRect(pe.Graphics, pen, Offset, Offset, this.Width - 2 * Offset - 1 - 1, this.Height - 2 * Offset - 2, 5, Color.Transparent);
				}
			}
		}
		
		
		/// <summary>
		/// Turns the cursor into a hand while it is over the active title area and CanCollapse is
		/// true. The rectangle is built exactly as in OnMouseUp, so both must be changed together.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			int border = 0;
			if (FRoundedCorners)
				border = 2;
			else
				border = 0;
			
			Rectangle t = new Rectangle();
			// Whole-strip mode: for left and right titles the box runs from the top inset down the
			// full control height, for top and bottom titles across the full width.
			if (FClickOnFullTitle) {
				switch (FTitleAlign) {
					case pCommon.TTitleAlign.taLeft:
						t.X = FOffset + border;
						t.Width = FTitleHeight;
						t.Y = FOffset + border;
						t.Height = this.Height;
						break;
					case pCommon.TTitleAlign.taRight:
						t.X = this.Width - (FOffset + border) - FTitleHeight;
						t.Width = FTitleHeight;
						t.Y = FOffset + border;
						t.Height = this.Height;
						break;
					case pCommon.TTitleAlign.taTop:
						t.X = FOffset + border;
						t.Width = this.Width;
						t.Y = FOffset + border;
						t.Height = FTitleHeight;
						break;
					case pCommon.TTitleAlign.taBottom:
						t.X = FOffset + border;
						t.Width = this.Width;
						t.Y = this.Height - (FOffset + border) - FTitleHeight;
						t.Height = FTitleHeight;
						break;
				}
			} else {
				// Arrow-only mode: a box a little larger than the arrow, so a click just beside
				// the arrow still counts.
				switch (FTitleAlign) {
					case pCommon.TTitleAlign.taLeft:
						t.X = FOffset + border;
						t.Width = FTitleHeight;
						t.Y = Convert.ToInt32((FOffset + border) + decimal.Round((decimal)((FTitleHeight - FArrowSizePixel) / 2))) - 2;
						t.Height = FArrowSizePixel + 2;
						break;
					case pCommon.TTitleAlign.taRight:
						t.X = this.Width - (FOffset + border) - FTitleHeight;
						t.Width = FTitleHeight;
						t.Y = Convert.ToInt32((FOffset + border) + decimal.Round((decimal)((FTitleHeight - FArrowSizePixel) / 2))) - 2;
						t.Height = FArrowSizePixel + 2;
						break;
					case pCommon.TTitleAlign.taTop:
						t.X = Convert.ToInt32(((this.Width - collapseSignOffset - border)) + decimal.Round((decimal)((collapseSignOffset - FArrowSizePixel) / 2)) - FOffset) - 2;
						t.Width = collapseSignOffset + 2;
						t.Y = FOffset + border;
						t.Height = FTitleHeight;
						break;
					case pCommon.TTitleAlign.taBottom:
						t.X = Convert.ToInt32(((this.Width - collapseSignOffset - border)) + decimal.Round((decimal)((collapseSignOffset - FArrowSizePixel) / 2)) - FOffset) - 2;
						t.Width = collapseSignOffset + 2;
						// This y is measured from the bottom edge without Offset or border, unlike
						// the whole-strip case for bottom titles.
						t.Y = this.Height - FTitleHeight;
						t.Height = FTitleHeight;
						break;
				}
			}
			
			
			// The tests are strict, so a point on any edge of the rectangle counts as outside.
			if (e.X > t.Left && e.X < t.Right && e.Y > t.Top && e.Y < t.Bottom) {
				if (FCanCollapse)
					this.Cursor = Cursors.Hand;
				else
					this.Cursor = Cursors.Default;
			} else {
				this.Cursor = Cursors.Default;
			}
			
			base.OnMouseMove(e);
		}
		/// <summary>
		/// Flips Collapsed when the button is released inside the hit rectangle; the button that
		/// was pressed is not checked, so any mouse button toggles the panel.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			int border = 0;
			if (FRoundedCorners)
				border = 2;
			else
				border = 0;
			Rectangle t = new Rectangle();
			if (FClickOnFullTitle) {
				switch (FTitleAlign) {
					case pCommon.TTitleAlign.taLeft:
						t.X = FOffset + border;
						t.Width = FTitleHeight;
						t.Y = FOffset + border;
						t.Height = this.Height;
						break;
					case pCommon.TTitleAlign.taRight:
						t.X = this.Width - (FOffset + border) - FTitleHeight;
						t.Width = FTitleHeight;
						t.Y = FOffset + border;
						t.Height = this.Height;
						break;
					case pCommon.TTitleAlign.taTop:
						t.X = FOffset + border;
						t.Width = this.Width;
						t.Y = FOffset + border;
						t.Height = FTitleHeight;
						break;
					case pCommon.TTitleAlign.taBottom:
						t.X = FOffset + border;
						t.Width = this.Width;
						t.Y = this.Height - (FOffset + border) - FTitleHeight;
						t.Height = FTitleHeight;
						break;
				}
			} else {
				switch (FTitleAlign) {
					case pCommon.TTitleAlign.taLeft:
						t.X = FOffset + border;
						t.Width = FTitleHeight;
						t.Y = Convert.ToInt32((FOffset + border) + decimal.Round((decimal)((FTitleHeight - FArrowSizePixel) / 2))) - 2;
						t.Height = FArrowSizePixel + 2;
						break;
					case pCommon.TTitleAlign.taRight:
						t.X = this.Width - (FOffset + border) - FTitleHeight;
						t.Width = FTitleHeight;
						t.Y = Convert.ToInt32((FOffset + border) + decimal.Round((decimal)((FTitleHeight - FArrowSizePixel) / 2))) - 2;
						t.Height = FArrowSizePixel + 2;
						break;
					case pCommon.TTitleAlign.taTop:
						t.X = Convert.ToInt32(((this.Width - collapseSignOffset - border)) + decimal.Round((decimal)((collapseSignOffset - FArrowSizePixel) / 2)) - FOffset) - 2;
						t.Width = collapseSignOffset + 2;
						t.Y = FOffset + border;
						t.Height = FTitleHeight;
						break;
					case pCommon.TTitleAlign.taBottom:
						t.X = Convert.ToInt32(((this.Width - collapseSignOffset - border)) + decimal.Round((decimal)((collapseSignOffset - FArrowSizePixel) / 2)) - FOffset) - 2;
						t.Width = collapseSignOffset + 2;
						t.Y = this.Height - FTitleHeight;
						t.Height = FTitleHeight;
						break;
				}
			}
			
			// Going through the property rather than the field makes the toggle resize the panel,
			// raise pOnCollapse and update tab stops.
			if (e.X > t.Left && e.X < t.Right && e.Y > t.Top && e.Y < t.Bottom) {
				if (FCanCollapse)
					Collapsed = !Collapsed;
			}
			
			// The base call comes after the toggle, so MouseUp handlers attached to the panel
			// already see the new Collapsed value and size.
			base.OnMouseUp(e);
		}
		
		/// <summary>
		/// Only the container from InitializeComponent is disposed here; the cloned title font is
		/// left to the base class and the garbage collector.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Called at the end of the constructor; the container holds no components in this class.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
		}
	
        /// <summary>Handles a message sent to it on behalf of a child (the mouse wheel over a child scrolls the panel).</summary>
        public void HandleChildMessage(Message m)
        {
            // Message is a struct passed by value, so any Result that WndProc sets stays in this
            // local copy and does not reach the caller.
            WndProc(ref m);
        }
    }
}
