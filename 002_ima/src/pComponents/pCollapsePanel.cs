/*
 * A Windows Forms panel that draws a title strip along one of its four edges, with optional
 * gradients, a rounded two-line border and a small arrow. It can also shrink down to just that
 * strip. Most property setters store a field and call Invalidate, and OnPaint recomputes every
 * rectangle from the current size, Offset, corner allowance and alignment on each paint. A click
 * inside the hit rectangle computed in OnMouseUp toggles Collapsed, whose setter resizes the
 * control, raises pOnCollapse and updates TabStop on descendant controls. OnMouseMove repeats the
 * same hit-rectangle arithmetic only to switch the cursor, so the two methods must be changed
 * together.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace pComponents
{
	/// <summary>
	/// Derives from Panel, so child controls keep their positions when the panel collapses; only
	/// Width or Height changes, and children outside the remaining area are clipped by the smaller
	/// bounds rather than hidden.
	/// </summary>
	[ToolboxItem(true), ToolboxBitmap(typeof(pCollapsePanel), "Icons.pCollapsePanel.bmp")]
	public class pCollapsePanel : Panel
	{
		/// <summary>
		/// Signature of pOnCollapse: it carries no arguments, so a handler that needs the new state
		/// must hold a reference to the panel and read Collapsed.
		/// </summary>
		public delegate void TCollapseEvent();
		private const int csArrowMargin	= 15; //Distance from the right of the control of the middle of the arrow
		private bool fRoundedCorners;
		private pCommon.TTitleAlign fTitleAlign;
		/// <summary>
		/// Thickness of the title strip: its height when the title is on top or bottom, its width
		/// when the title is on the left or right, as used by every branch of OnPaint and the hit
		/// tests.
		/// </summary>
		private int fTitleHeight;
		/// <summary>
		/// Inset in pixels applied on every side before the title, body and border are placed; the
		/// collapsed size adds it twice, once per side.
		/// </summary>
		private int fOffset;
		private bool fMainGradient;
		private bool fTitleGradient;
		private bool fCanCollapse;
		private pCommon.TGradientDirection fMainGradientDirection;
		private pCommon.TGradientDirection fTitleGradientDirection;
		private Color fMainGradientStartColor;
		private Color fMainGradientEndColor;
		private Color fTitleGradientStartColor;
		private Color fTitleGradientEndColor;
		private bool fCollapsed;
		private int fArrowSizePixel;
		private bool fShowSepparatorLine;
		private Color fColorInnerLine;
		private Color fColorArrow;
		private Color fColorOuterLine;
		private Color fSepparatorLineColor;
		private Font fTitleFont;
		private int fTitleOffset;
		private String fTitle;
		private Color fTitleFontColor;
		/// <summary>
		/// Size restored on expand. It is set only by the constructor and by the
		/// FullHeight/FullWidth setters and is never updated by OnResize, so a panel resized while
		/// expanded returns to this stored value after a collapse and expand.
		/// </summary>
		private int fFullHeight;
		private int fFullWidth;
		private bool fClickOnFullTitle;
		private bool fTitleAntiAlias = true;
		private String fStr1, fStr2, fStr3, fStr4;
		private int fInt1, fInt2, fInt3, fInt4;


		[DefaultValue(true)]
		[Category("_WelraTo")]
		[Description("Specifies if the control has rounded corners or not  ")]
		public bool RoundedCorners
		{
			get
			{
				return fRoundedCorners;
			}
			set
			{
				// The comparison means assigning an equal value causes no repaint; most setters
				// below follow the same pattern.
				if (fRoundedCorners != value)
				{
					fRoundedCorners = value;
					Invalidate();
				}
			}
		}
		[DefaultValue(pCommon.TTitleAlign.taTop)]
		[Category("_WelraTo")]
		[Description("Specifies the location of the title")]
		public pCommon.TTitleAlign TitleAlign
		{
			get
			{
				return fTitleAlign;
			}
			set
			{
				if (fTitleAlign != value)
				{
					fTitleAlign = value;
					Invalidate();
				}
			}
		}
		[DefaultValue(0)]
		[Category("_WelraTo")]
		[Description("Specifies the size of the backgriound color border in pixels")]
		public int Offset
		{
			get
			{
				return fOffset;
			}
			set
			{
				if (fOffset != value)
				{
					fOffset = value;
					Invalidate();
				}
			}
		}
		/// <summary>
		/// Changing this while collapsed only repaints; the collapsed size is recalculated only
		/// when Collapsed actually changes.
		/// </summary>
		[DefaultValue(20)]
		[Category("_WelraTo")]
		[Description("Specifies the size of the title strip in pixels")]
		public int TitleHeight
		{
			get
			{
				return fTitleHeight;
			}
			set
			{
				if (fTitleHeight != value)
				{
					fTitleHeight = value;
					Invalidate();
				}
			}
		}
		[DefaultValue(false)]
		[Category("_WelraTo")]
		[Description("Specifies if the main area is displayed using a gradient or just the background color")]
		public bool MainGradient
		{
			get
			{
				return fMainGradient;
			}
			// Unlike most setters, this one invalidates even when the value is unchanged.
			set
			{
				fMainGradient = value;
				Invalidate();

			}
		}
		[DefaultValue(pCommon.TGradientDirection.gdVerticalHalf)]
		[Category("_WelraTo")]
		[Description("Specifies the orientation of the gradient in the main area")]
		public pCommon.TGradientDirection MainGradientDirection
		{
			get
			{
				return fMainGradientDirection;
			}
			set
			{
				fMainGradientDirection = value;
				Invalidate();

			}
		}
		[Category("_WelraTo")]
		[Description("Starting color of the gradient in the main area")]
		public Color MainGradientStartColor
		{
			get
			{
				return this.fMainGradientStartColor;
			}
			set
			{
				if (this.fMainGradientStartColor != value)
				{
					this.fMainGradientStartColor = value;
					this.Invalidate();
				}
			}

		}
		[Category("_WelraTo")]
		[Description("Ending color of the gradient in the main area")]
		public Color MainGradientEndColor
		{
			get
			{
				return this.fMainGradientEndColor;
			}
			set
			{
				if (this.fMainGradientEndColor != value)
				{
					this.fMainGradientEndColor = value;
					this.Invalidate();
				}
			}

		}
		[DefaultValue(true)]
		[Category("_WelraTo")]
		[Description("Specifies if the title part of the panel is displayed in gradient or just one color")]
		public bool TitleGradient
		{
			get
			{
				return fTitleGradient;
			}
			set
			{
				if (fTitleGradient != value)
				{
					fTitleGradient = value;
					Invalidate();
				}
			}
		}
		[DefaultValue(pCommon.TGradientDirection.gdVerticalHalf)]
		[Category("_WelraTo")]
		[Description("Specifies the orientation of the gradient in the title area")]
		public pCommon.TGradientDirection TitleGradientDirection
		{
			get
			{
				return fTitleGradientDirection;
			}
			set
			{
				if (fTitleGradientDirection != value)
				{
					fTitleGradientDirection = value;
					Invalidate();
				}
			}
		}
		[Category("_WelraTo")]
		[Description("Starting color of the gradient in the title area")]
		public Color TitleGradientStartColor
		{
			get
			{
				return this.fTitleGradientStartColor;
			}
			set
			{
				if (this.fTitleGradientStartColor != value)
				{
					this.fTitleGradientStartColor = value;
					this.Invalidate();
				}
			}

		}
		[Category("_WelraTo")]
		[Description("Ending color of the gradient in the title area")]
		public Color TitleGradientEndColor
		{
			get
			{
				return this.fTitleGradientEndColor;
			}
			set
			{
				if (this.fTitleGradientEndColor != value)
				{
					this.fTitleGradientEndColor = value;
					this.Invalidate();
				}
			}

		}
		[DefaultValue(true)]
		[Category("_WelraTo")]
		[Description("Specifies if the panel can be collapsed or not")]
		public bool CanCollapse
		{
			get
			{
				return fCanCollapse;
			}
			set
			{
				if (fCanCollapse != value)
				{
					fCanCollapse = value;
					Invalidate();
				}
			}
		}
		/// <summary>
		/// The arrow loops in OnPaint run i from 0 to ArrowSizePixel - 3 inclusive, so the default
		/// 5 draws three rows and any value below 3 draws no arrow at all.
		/// </summary>
		[DefaultValue(5)]
		[Category("_WelraTo")]
		[Description("Specifies the size of the arrow in the title")]
		public int ArrowSizePixel
		{
			get
			{
				return fArrowSizePixel;
			}
			set
			{
				if (fArrowSizePixel != value)
				{
					fArrowSizePixel = value;
					Invalidate();
				}
			}
		}
		[DefaultValue(false)]
		[Category("_WelraTo")]
		[Description("Specifies if the panel is collapsed or not")]
		public bool Collapsed
		{
			get
			{
				return fCollapsed;
			}
			set
			{
				// Only a real change resizes the control and raises the event; the new size
				// depends on TitleAlign, TitleHeight, Offset and RoundedCorners at this moment.
				if (fCollapsed != value)
				{
					this.fCollapsed = value;
					// Top and bottom titles collapse vertically by changing Height; left and right
					// titles collapse horizontally by changing Width.
					if (this.fTitleAlign == pCommon.TTitleAlign.taTop || this.fTitleAlign == pCommon.TTitleAlign.taBottom)
					{
						if (this.fCollapsed)
						{
							// Collapsed height is the strip plus both insets, with 4 extra pixels
							// for the rounded border; for example TitleHeight 20, Offset 3 and
							// rounded corners give 20 + 4 + 6 = 30.
							if (this.fRoundedCorners)
								this.Height = this.TitleHeight + 4 + 2 * this.fOffset;
							else
								this.Height = this.TitleHeight + 2 * this.fOffset;
						}
						else
							this.Height = this.FullHeight;
					}
					else
					{
						if (this.fCollapsed)
						{
							// The rounded allowance in the horizontal direction is 2 rather than
							// 4; TitleHeight 20, Offset 0 and rounded corners give a collapsed
							// Width of 22.
							if (this.fRoundedCorners)
								this.Width = this.TitleHeight + 2 + 2 * this.fOffset;
							else
								this.Width = this.TitleHeight + 2 * this.fOffset;
						}
						else
							this.Width = this.FullWidth;
					}

					this.Invalidate();
					// Raised after the size has been set and a repaint queued, so handlers already
					// see the new Width or Height.
					if (this.pOnCollapse != null) this.pOnCollapse();
				}
				// Outside the change check, so even assigning the current value re-applies TabStop
				// to every descendant, including controls added since the last toggle.
				setControlStatus(this);
			}
		}
		[Category("_WelraTo")]
		[Description("Specifies the color of the inner line for the border")]
		public Color ColorInnerLine
		{
			get
			{
				return this.fColorInnerLine;
			}
			set
			{
				if (this.fColorInnerLine != value)
				{
					this.fColorInnerLine = value;
					this.Invalidate();
				}
			}

		}
		[Category("_WelraTo")]
		[Description("Specifies the color of the arrow")]
		public Color ColorArrow
		{
			get
			{
				return this.fColorArrow;
			}
			set
			{
				if (this.fColorArrow != value)
				{
					this.fColorArrow = value;
					this.Invalidate();
				}
			}

		}
		[Category("_WelraTo")]
		[Description("Specifies the color of the outer line for the border")]
		public Color ColorOuterLine
		{
			get
			{
				return this.fColorOuterLine;
			}
			set
			{
				if (this.fColorOuterLine != value)
				{
					this.fColorOuterLine = value;
					this.Invalidate();
				}
			}

		}
		[DefaultValue(true)]
		[Category("_WelraTo")]
		[Description("Specifies if the sepparator line is visible or not")]
		public bool ShowSepparatorLine
		{
			get
			{
				return fShowSepparatorLine;
			}
			set
			{
				if (fShowSepparatorLine != value)
				{
					fShowSepparatorLine = value;
					Invalidate();
				}
			}
		}
		[Category("_WelraTo")]
		[Description("Specifies the color of the sepparator line")]
		public Color SepparatorLineColor
		{
			get
			{
				return this.fSepparatorLineColor;
			}
			set
			{
				if (this.fSepparatorLineColor != value)
				{
					this.fSepparatorLineColor = value;
					this.Invalidate();
				}
			}

		}
		[Category("_WelraTo")]
		[Description("Specifies the font for the title")]
		public Font TitleFont
		{
			get
			{
				return fTitleFont;
			}
			set
			{
				// Compares references, so assigning a different Font object with identical
				// settings still repaints.
				if ((object)this.fTitleFont != value)
				{
					this.fTitleFont = value;
					Invalidate();
				}
			}
		}
		/// <summary>
		/// Indent of the title text from the left edge, added to Offset, used only when the title
		/// runs along the top or bottom; rotated side titles do not read it.
		/// </summary>
		[DefaultValue(5)]
		[Category("_WelraTo")]
		[Description("Specifies the offset of the title in pixels")]
		public int TitleOffset
		{
			get
			{
				return fTitleOffset;
			}
			set
			{
				if (fTitleOffset != value)
				{
					fTitleOffset = value;
					Invalidate();
				}
			}
		}
		[Category("_WelraTo")]
		[Description("Specifies the title ")]
		public String Title
		{
			get
			{
				return this.fTitle;
			}
			set
			{
				if (this.fTitle != value)
				{
					this.fTitle = value;
					Invalidate();
				}
			}

		}
		[Category("_WelraTo")]
		[Description("Specifies the font color for the title")]
		public Color TitleFontColor
		{
			get
			{
				return fTitleFontColor;
			}
			set
			{
				if (fTitleFontColor != value)
				{
					fTitleFontColor = value;
					Invalidate();
				}
			}
		}
		/// <summary>
		/// The setter only repaints; it does not resize the control even while expanded, so the new
		/// value takes effect on the next expand.
		/// </summary>
		[DefaultValue(50)]
		[Category("_WelraTo")]
		[Description("Specifies the height of the control when it's not collapsed")]
		public int FullHeight
		{
			get
			{
				return fFullHeight;
			}
			set
			{
				if (fFullHeight != value)
				{
					fFullHeight = value;
					Invalidate();
				}
			}
		}
		[DefaultValue(100)]
		[Category("_WelraTo")]
		[Description("Specifies the width of the control when it's not collapsed")]
		public int FullWidth
		{
			get
			{
				return fFullWidth;
			}
			set
			{
				if (fFullWidth != value)
				{
					fFullWidth = value;
					Invalidate();
				}
			}
		}
		[DefaultValue(true)]
		[Category("_WelraTo")]
		[Description("If true, the control collapses if the user clicks anywhere on the title, otherwise, only if the arrow is clisked")]
		public bool ClickOnFullTitle
		{
			get
			{
				return fClickOnFullTitle;
			}
			set
			{
				if (fClickOnFullTitle != value)
				{
					fClickOnFullTitle = value;
					Invalidate();
				}
			}
		}
		/// <summary>
		/// When false, OnPaint leaves the text rendering hint of the supplied Graphics as it is.
		/// </summary>
		[DefaultValue(true)]
		[Category("_WelraTo")]
		[Description("Specifies if AntiAlias is performed or not when the title is displayed")]
		public bool TitleAntiAlias
		{
			get
			{
				return fTitleAntiAlias;
			}
			set
			{
                if (fTitleAntiAlias != value)
				{
					fTitleAntiAlias = value;
					Invalidate();
				}
			}
		}
		[Category("_WelraTo")]
		[Description("Special fields")]
		public String Str1
		{
			get
			{
				return fStr1;
			}
			set
			{
				fStr1 = value;
			}
		}
		[Category("_WelraTo")]
		[Description("Special fields")]
		public String Str2
		{
			get
			{
				return fStr2;
			}
			set
			{
				fStr2 = value;
			}
		}
		[Category("_WelraTo")]
		[Description("Special fields")]
		public String Str3
		{
			get
			{
				return fStr3;
			}
			set
			{
				fStr3 = value;
			}
		}
		[Category("_WelraTo")]
		[Description("Special fields")]
		public String Str4
		{
			get
			{
				return fStr4;
			}
			set
			{
				fStr4 = value;
			}
		}
		[Category("_WelraTo")]
		[Description("Special fields")]
		public int Int1
		{
			get
			{
				return fInt1;
			}
			set
			{
				fInt1 = value;
			}
		}
		[Category("_WelraTo")]
		[Description("Special fields")]
		public int Int2
		{
			get
			{
				return fInt2;
			}
			set
			{
				fInt2 = value;
			}
		}
		[Category("_WelraTo")]
		[Description("Special fields")]
		public int Int3
		{
			get
			{
				return fInt3;
			}
			set
			{
				fInt3 = value;
			}
		}
		[Category("_WelraTo")]
		[Description("Special fields")]
		public int Int4
		{
			get
			{
				return fInt4;
			}
			set
			{
				fInt4 = value;
			}
		}



		/// <summary>
		/// Raised only from the Collapsed setter when the value actually changes, which includes
		/// toggles caused by a click on the title or arrow.
		/// </summary>
		[Category("_Special")]
		[Description("")]
		public event TCollapseEvent pOnCollapse = null;

		/// <summary>
		/// Walks all descendants depth first: each child's own children are processed before the
		/// direct children of C get their TabStop. Only controls reporting CanSelect are touched,
		/// so hidden or disabled controls keep their setting. pToolButton instances always lose
		/// their tab stop; every other selectable control has one only while the panel is expanded.
		/// </summary>
		private void setControlStatus(Control C)
		{
			for (int i = 0; i < C.Controls.Count; i++)
			{
				setControlStatus(C.Controls[i]);
			}
			for (int i = 0; i < C.Controls.Count; i++)
			{
				if (C.Controls[i].CanSelect)
				{
					if (C.Controls[i] is pToolButton) C.Controls[i].TabStop = false;
					else C.Controls[i].TabStop = !fCollapsed;
				}
			}
		}
		/// <summary>
		/// Every field receives its default before InitializeComponent runs. FullHeight and
		/// FullWidth take the control's size at construction, before the designer or caller applies
		/// a size of its own.
		/// </summary>
		public pCollapsePanel()
		{
			fRoundedCorners = true;
			fOffset = 0;
			fTitleAlign = pCommon.TTitleAlign.taTop;
			fTitleHeight = 20;
			fMainGradient = false;
			fMainGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			fMainGradientEndColor = Color.FromArgb(191, 219, 255);
			fMainGradientStartColor = Color.FromArgb(225, 238, 255);
			fTitleGradient = true;
			fTitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			fTitleGradientEndColor = Color.FromArgb(176, 210, 255);
			fTitleGradientStartColor = Color.FromArgb(210, 230, 255);
			fCanCollapse = true;
			fArrowSizePixel = 5;
			fCollapsed = false;
			fColorInnerLine = Color.FromArgb(238, 243, 250);
			fColorOuterLine = Color.FromArgb(196, 209, 222);
			fColorArrow = Color.FromArgb(0, 128, 192);
			fShowSepparatorLine = true;
			fSepparatorLineColor = Color.FromArgb(196, 209, 222);
			// Cloned so the title font is a separate object from the control's Font.
			fTitleFont = (Font)this.Font.Clone();
			fTitleOffset = 5;
			fTitle = "";
			fTitleFontColor = Color.FromArgb(93, 65, 160);
			fFullHeight = this.Height;
			fFullWidth = this.Width;
			fClickOnFullTitle = true;
			// Double buffering together with AllPaintingInWmPaint keeps the background erase and
			// OnPaint in one buffered pass, so the layered gradients, text and border are drawn
			// without flicker.
			DoubleBuffered = true;
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			InitializeComponent();
		}


		/// <summary>
		/// Every coordinate in OnPaint derives from Width and Height, so any resize, including the
		/// one made by Collapsed, needs a full repaint.
		/// </summary>
		protected override void OnResize(EventArgs eventargs)
		{
			base.OnResize(eventargs);
			Invalidate();
		}

		/// <summary>
		/// Paints in layers, each over the previous one: body gradient, title gradient, title text,
		/// arrow, separator line, then the rounded border. The first step turns alignment, Offset,
		/// corner allowance and TitleHeight into TitleRectangle and RestRectangle.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			Rectangle R = new Rectangle(0, 0, Width, Height);
			int sx, sy, ex, ey, sx2, sy2, ex2, ey2;
			Rectangle TitleRectangle, RestRectangle;

			// Pixel allowance kept inside the rounded border on every side; zero with square
			// corners.
			int corner = (this.fRoundedCorners) ? 2 : 0;
			sx = sy = ex = ey = 0;
			sx2 = sy2 = ex2 = ey2 = 0;
			// Worked example for taTop with Width 200, Height 100, Offset 0, rounded corners and
			// TitleHeight 20: TitleRectangle is (2,2,196,20) and RestRectangle is (2,22,196,76).
			// Top and bottom titles add fOffset to ey, so their title rectangle is TitleHeight +
			// Offset tall.
			switch (this.fTitleAlign)
			{
				// The left strip spans the full inset height, and the body starts right after it.
				case pCommon.TTitleAlign.taLeft:
					sx = fOffset + corner;
					ex = sx + this.TitleHeight;
					sy = fOffset + corner;
					ey = this.Height - (fOffset + corner);
					sx2 = fOffset + corner + this.TitleHeight;
					ex2 = this.Width - corner - fOffset;
					sy2 = fOffset + corner;
					ey2 = this.Height - (fOffset + corner);
					break;
				// The right strip is placed TitleHeight before the right inset, and the body stops
				// where the strip begins.
				case pCommon.TTitleAlign.taRight:
					sx = this.Width - (fOffset + corner) - this.TitleHeight;
					ex = sx + this.TitleHeight;
					sy = fOffset + corner;
					ey = this.Height - (fOffset + corner);
					sx2 = fOffset + corner;
					ex2 = this.Width - corner - fOffset - this.TitleHeight;
					sy2 = fOffset + corner;
					ey2 = this.Height - (fOffset + corner);
					break;
				case pCommon.TTitleAlign.taTop:
					sx = fOffset + corner;
					ex = this.Width - (fOffset + corner);
					sy = fOffset + corner;
					ey = sy + this.TitleHeight + this.fOffset;
					sx2 = fOffset + corner;
					ex2 = this.Width - corner - fOffset;
					sy2 = fOffset + corner + this.TitleHeight;
					ey2 = this.Height - (fOffset + corner);
					break;
				// For a bottom title, ey works out to Height - corner, so the title rectangle
				// reaches below the bottom inset by Offset.
				case pCommon.TTitleAlign.taBottom:
					sx = fOffset + corner;
					ex = this.Width - (fOffset + corner);
					sy = this.Height - (fOffset + corner) - this.TitleHeight;
					ey = sy + this.TitleHeight + this.fOffset;
					sx2 = fOffset + corner;
					ex2 = this.Width - corner - fOffset;
					sy2 = fOffset + corner;
					ey2 = this.Height - (fOffset + corner) - this.TitleHeight;

					break;
			}
			TitleRectangle = new Rectangle(sx, sy, ex - sx, ey - sy);
			RestRectangle = new Rectangle(sx2, sy2, ex2 - sx2, ey2 - sy2);

			// Plain directions fill RestRectangle in one call. The half modes paint two strips,
			// the first from start to end colour and the second from end back to start, so the end
			// colour meets at the middle and the start colour sits at both edges.
			if (this.fMainGradient)
			{
				if (this.fMainGradientDirection == pCommon.TGradientDirection.gdHorizontal ||
					this.fMainGradientDirection== pCommon.TGradientDirection.gdVertical)
					pCommon.paintGradient(pe.Graphics, this.fMainGradientStartColor, this.fMainGradientEndColor,
						RestRectangle, this.fMainGradientDirection);
				else
					if (this.fMainGradientDirection == pCommon.TGradientDirection.gdHorizontalHalf)
					{
						R.X = RestRectangle.Left;
						// The division by 2 is integer division done before the Decimal cast, so
						// Decimal.Round has nothing to round. With Left 2 and Right 199, the first
						// half is 98 wide and the second starts at 100 and is 99 wide.
						R.Width = Convert.ToInt32(RestRectangle.Left + Decimal.Round((Decimal)((RestRectangle.Right - RestRectangle.Left) / 2))) - R.X;
						R.Y = RestRectangle.Top; R.Height = RestRectangle.Bottom - RestRectangle.Top;
						pCommon.paintGradient(pe.Graphics, this.fMainGradientStartColor, this.fMainGradientEndColor,
							R, this.fMainGradientDirection);
						R.X = Convert.ToInt32(RestRectangle.Left + Decimal.Round((Decimal)((RestRectangle.Right - RestRectangle.Left) / 2)));
						R.Width = RestRectangle.Right - R.X;
						R.Y = RestRectangle.Top;
						R.Height = RestRectangle.Bottom - RestRectangle.Top;
						pCommon.paintGradient(pe.Graphics, this.fMainGradientEndColor, this.fMainGradientStartColor,
							R, this.fMainGradientDirection);						
					}
					else
					{
						R.X = RestRectangle.Left;
						R.Width = RestRectangle.Right - R.X;
						R.Y = RestRectangle.Top; ;
						// The Top terms cancel, leaving half the body height, truncated by the
						// same integer division.
						R.Height = Convert.ToInt32(RestRectangle.Top + Decimal.Round((Decimal)((RestRectangle.Bottom - RestRectangle.Top) / 2)) - RestRectangle.Top);
						pCommon.paintGradient(pe.Graphics, this.fMainGradientStartColor, this.fMainGradientEndColor,
							R, this.fMainGradientDirection);
						R.X = RestRectangle.Left;
						R.Width = RestRectangle.Right - R.X;
						R.Y = Convert.ToInt32(RestRectangle.Top + Decimal.Round((Decimal)((RestRectangle.Bottom - RestRectangle.Top) / 2)));
						R.Height = RestRectangle.Bottom - R.Y;
						pCommon.paintGradient(pe.Graphics, this.fMainGradientEndColor, this.fMainGradientStartColor,
							R, this.fMainGradientDirection);						
					}
			}
			if (this.fTitleGradient)
			{
				if (fTitleGradientDirection == pCommon.TGradientDirection.gdHorizontal ||
					this.fTitleGradientDirection == pCommon.TGradientDirection.gdVertical)
					pCommon.paintGradient(pe.Graphics, this.fTitleGradientStartColor, this.fTitleGradientEndColor,
						TitleRectangle, this.fTitleGradientDirection);
				else
					if (this.fTitleGradientDirection == pCommon.TGradientDirection.gdHorizontalHalf)
					{
						R.X = TitleRectangle.Left;
						// The title split point is TitleHeight / 2 from the left edge, not half
						// the title width. With TitleHeight 20 and a 196-wide title, the strips
						// are 10 and 186 pixels wide.
						R.Width = Convert.ToInt32(Decimal.Round((Decimal)(TitleHeight / 2)));
						R.Y = TitleRectangle.Top; R.Height = TitleRectangle.Bottom - R.Y;
						pCommon.paintGradient(pe.Graphics, this.fTitleGradientStartColor, this.fTitleGradientEndColor,
							R, this.fTitleGradientDirection);
						R.X = Convert.ToInt32(TitleRectangle.Left + Decimal.Round((Decimal)(TitleHeight / 2)));
						R.Width = TitleRectangle.Right - R.X;
						R.Y = TitleRectangle.Top; R.Height = TitleRectangle.Bottom - R.Y;
						pCommon.paintGradient(pe.Graphics, this.fTitleGradientEndColor, this.fTitleGradientStartColor,
							R, this.fTitleGradientDirection);

					}
					else
					{
						R.X = TitleRectangle.Left;
						R.Width = TitleRectangle.Right - R.X;
						R.Y = TitleRectangle.Top;
						// Here too the split is TitleHeight / 2 from the top, so a 21-tall strip
						// splits at 10 and the second part takes the remainder, including any
						// added Offset.
						R.Height = Convert.ToInt32(TitleRectangle.Top + Decimal.Round((Decimal)(TitleHeight / 2)) - R.Y);
						pCommon.paintGradient(pe.Graphics, this.fTitleGradientStartColor, this.fTitleGradientEndColor,
							R, this.fTitleGradientDirection);
						R.X = TitleRectangle.Left;
						R.Width = TitleRectangle.Right - R.X;
						R.Y = Convert.ToInt32(TitleRectangle.Top + Decimal.Round((Decimal)(TitleHeight / 2)));
						R.Height = TitleRectangle.Bottom - R.Y;
						pCommon.paintGradient(pe.Graphics, this.fTitleGradientEndColor, this.fTitleGradientStartColor,
							R, this.fTitleGradientDirection);
					}
			}
			// One pen serves the arrow, separator and border, and its colour is reassigned before
			// every draw, so the initial red is never drawn.
			Pen PA = new Pen(Color.Red);
			if (this.fTitleAntiAlias)
			{
				// The hint stays set on the shared Graphics for the rest of this paint.
				pe.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			}
			if (this.fTitleAlign == pCommon.TTitleAlign.taTop || this.fTitleAlign == pCommon.TTitleAlign.taBottom)
			{
				R.X = this.fOffset + this.fTitleOffset;
				// Centres one line of text in the strip using the height of a fixed sample string,
				// with truncating integer division. For example, Top 2, TitleHeight 20 and a
				// measured height of 15 give 2 + 2 + 2 - 1 = 5.
				R.Y = 2 + Convert.ToInt32(
					(Decimal)TitleRectangle.Top +
					Decimal.Truncate((Decimal)((this.TitleHeight - TextRenderer.MeasureText("EStringComparer", this.fTitleFont).Height) / 2))) - 1 ;
				// The text box is exactly one sample line tall, measured with the same font.
				R.Height = TextRenderer.MeasureText("EStringComparer", this.fTitleFont).Height;
				// The text box width runs to the control's right edge minus the indent and both
				// insets; it does not stop before the arrow.
				R.Width = this.Width - this.fTitleOffset - 2 * this.fOffset;
				SolidBrush sb = new SolidBrush(this.fTitleFontColor);
				pe.Graphics.DrawString(this.fTitle, this.fTitleFont, sb, R);
			}
			else
			{
				Size s = new Size();
				// Side titles measure the real title text, because its width fixes where the
				// rotated text starts.
				s = pe.Graphics.MeasureString(this.fTitle, this.fTitleFont).ToSize();
				float x, y;
				// A left title sits just inside the inset. A right title is centred in the strip
				// from the right edge: with Width 200, Offset 0, TitleHeight 20 and text height
				// 15, x = 200 - 0 - 2 - 15 - 2 = 181.
				if (this.fTitleAlign == pCommon.TTitleAlign.taLeft)
					x = this.fOffset + corner + 2;
				else
					x = this.Width - this.fOffset - ((this.TitleHeight - s.Height) / 2) - s.Height -2;
				// fOffset and Offset are the same value, so Offset is counted twice here. After
				// the -90 rotation the text runs upward from y and ends 20 + 2 × Offset from the
				// top, below the arrow; Offset 0 and a 60-pixel title give y = 80.
				y = s.Width + 5 + this.fOffset + this.Offset + csArrowMargin;
				SolidBrush sb = new SolidBrush(this.fTitleFontColor);
				// Translating first makes (x, y) the rotation origin, so drawing at (0, 0) after
				// rotating -90 degrees writes bottom to top.
				pe.Graphics.TranslateTransform(x, y);
				pe.Graphics.RotateTransform(-90);
				pe.Graphics.DrawString(this.fTitle, this.fTitleFont, sb, 
					0, 0);
				// Resetting matters because the arrow, separator and border that follow use
				// untransformed coordinates.
				pe.Graphics.ResetTransform();
			}


			// Each arrow is a stack of lines that shrink by one pixel per side per row. A first
			// pass in ColorInnerLine, shifted one pixel, acts as a highlight under the second pass
			// in ColorArrow.
			if (this.fCanCollapse)
			{
				int x, y;
				switch (this.fTitleAlign)
				{
					case pCommon.TTitleAlign.taTop:
						// With Width 200, ArrowSizePixel 5, rounded corners and Offset 0: x = 200
						// - 15 - 2 + 5 - 0 = 188. y = (20 - 5) / 2 + 0 + 2 = 9.
						x = Convert.ToInt32(this.Width - csArrowMargin - corner + Decimal.Round((Decimal)((csArrowMargin - this.fArrowSizePixel) / 2)) - this.fOffset);
						y = Convert.ToInt32(Decimal.Round((Decimal)((this.TitleHeight - this.fArrowSizePixel) / 2)) + this.fOffset + corner);
						// For size 5, the collapsed rows span widths 5, 3 and 1 going down, so the
						// arrow points down. The expanded branch widens as it descends, so it
						// points up.
						if (this.fCollapsed)
						{
							PA.Color = this.fColorInnerLine;
							for (int i = 0; i <= fArrowSizePixel - 3; i++)
								pe.Graphics.DrawLine(PA, x + i, y + 1 + i, x + this.fArrowSizePixel - i, y + 1 + i);

							PA.Color = this.fColorArrow;
							for (int i = 0; i <= fArrowSizePixel - 3; i++)
								pe.Graphics.DrawLine(PA, x + i, y + i, x + fArrowSizePixel - i, y + i);
						}
						else
						{
							PA.Color = this.fColorInnerLine;
							for (int i = 0; i <= fArrowSizePixel - 3; i++)
								pe.Graphics.DrawLine(PA, x + fArrowSizePixel - 3 - i, y + 1 + i, x + fArrowSizePixel - (fArrowSizePixel - 3 - i), y + 1 + i);
							PA.Color = this.fColorArrow;
							for (int i = 0; i <= fArrowSizePixel - 3; i++)
								pe.Graphics.DrawLine(PA, x + fArrowSizePixel - 3 - i, y + i, x + fArrowSizePixel - (fArrowSizePixel - 3 - i), y + i);
						}
						break;
					case pCommon.TTitleAlign.taBottom:
						x = Convert.ToInt32(this.Width - csArrowMargin - corner + Decimal.Round((Decimal)((csArrowMargin - this.fArrowSizePixel) / 2)) - this.fOffset);
						// Measured up from the bottom edge with 3 more pixels, and the shapes are
						// swapped: expanded points down and collapsed points up.
						y = Convert.ToInt32(this.Height - (Decimal.Round((Decimal)((this.TitleHeight - this.fArrowSizePixel) / 2)) + this.fOffset + corner) - 3);

						if (!this.fCollapsed)
						{
							PA.Color = this.fColorInnerLine;
							for (int i = 0; i <= fArrowSizePixel - 3; i++)
								pe.Graphics.DrawLine(PA, x + i, y + 1 + i, x + fArrowSizePixel - i, y + 1 + i);

							PA.Color = this.fColorArrow;
							for (int i = 0; i <= fArrowSizePixel - 3; i++)
								pe.Graphics.DrawLine(PA, x + i, y + i, x + fArrowSizePixel - i, y + i);
						}
						else
						{
							PA.Color = this.fColorInnerLine;
							for (int i = 0; i <= fArrowSizePixel - 3; i++)
								pe.Graphics.DrawLine(PA, x + fArrowSizePixel - 3 - i, y + 1 + i, x + fArrowSizePixel - (fArrowSizePixel - 3 - i), y + 1 + i);
							PA.Color = this.fColorArrow;
							for (int i = 0; i <= fArrowSizePixel - 3; i++)
								pe.Graphics.DrawLine(PA, x + fArrowSizePixel - 3 - i, y + i, x + fArrowSizePixel - (fArrowSizePixel - 3 - i), y + i);
						}
						break;
					case pCommon.TTitleAlign.taLeft:

						// x and y both centre the arrow in the TitleHeight square at the top of
						// the left strip.
						x = Convert.ToInt32(this.fOffset + corner + Decimal.Round((Decimal)((this.TitleHeight - this.fArrowSizePixel) / 2)));
						y = Convert.ToInt32(this.fOffset + corner + Decimal.Round((Decimal)((this.TitleHeight - this.fArrowSizePixel) / 2)));
						// Vertical lines that shorten from left to right make a right-pointing
						// arrow when collapsed. The expanded branch's lines lengthen to the right,
						// so it points left, and its highlight pass is shifted right and down by
						// one.
						if (this.fCollapsed)
						{
							PA.Color = this.fColorInnerLine;
							for (int i = 0; i <= fArrowSizePixel - 3; i++)
								pe.Graphics.DrawLine(PA, x + i, y + 1 + i, x + i, y + fArrowSizePixel - i + 1);

							PA.Color = this.fColorArrow;
							for (int i = 0; i <= fArrowSizePixel - 3; i++)
								pe.Graphics.DrawLine(PA, x + i, y + i, x + i, y + fArrowSizePixel - i);
						}
						else
						{
							PA.Color = this.fColorInnerLine;
							for (int i = 0; i <= (int)(fArrowSizePixel - 3); i++)
								pe.Graphics.DrawLine(PA, x + i + 1, y - (fArrowSizePixel + i - 3) + 4, x + i + 1, y + i + 3);

							PA.Color = this.fColorArrow;
							for (int i = 0; i <= fArrowSizePixel - 3; i++)
								pe.Graphics.DrawLine(PA, x + i, y - (fArrowSizePixel + i - 3) + 3, x + i, y + i + 2);

						}
						break;
					case pCommon.TTitleAlign.taRight:
						// Mirrors the left-strip position from the right edge, minus 3 more
						// pixels; the shapes match the left case.
						x = Convert.ToInt32(this.Width - (this.fOffset + corner + Decimal.Round((Decimal)((this.TitleHeight - this.fArrowSizePixel) / 2))) - 3);
						y = Convert.ToInt32(this.fOffset + corner + Decimal.Round((Decimal)((this.TitleHeight - this.fArrowSizePixel) / 2)));
						if (this.fCollapsed)
						{
							PA.Color = this.fColorInnerLine;
							for (int i = 0; i <= fArrowSizePixel - 3; i++)
								pe.Graphics.DrawLine(PA, x + i, y + 1 + i, x + i, y + fArrowSizePixel - i + 1);

							PA.Color = this.fColorArrow;
							for (int i = 0; i <= fArrowSizePixel - 3; i++)
								pe.Graphics.DrawLine(PA, x + i, y + i, x + i, y + fArrowSizePixel - i);
						}
						else
						{
							PA.Color = this.fColorInnerLine;
							for (int i = 0; i <= (int)(fArrowSizePixel - 3); i++)
								pe.Graphics.DrawLine(PA, x + i + 1, y - (fArrowSizePixel + i - 3) + 4, x + i + 1, y + i + 3);
							PA.Color = this.fColorArrow;
							for (int i = 0; i <= fArrowSizePixel - 3; i++)
								pe.Graphics.DrawLine(PA, x + i, y - (fArrowSizePixel + i - 3) + 3, x + i, y + i + 2);

						}
						break;
				}
			}

			// Drawn only while expanded, on the title edge that faces the body. Bottom and right
			// titles use Top - 1 and Left - 1 so the line sits just outside the title rectangle.
			if (this.fShowSepparatorLine && !this.fCollapsed)
			{
				PA.Color = this.fSepparatorLineColor;
				if (this.fTitleAlign == pCommon.TTitleAlign.taTop)
					pe.Graphics.DrawLine(PA, TitleRectangle.Left, TitleRectangle.Bottom,
						TitleRectangle.Right, TitleRectangle.Bottom);
				if (this.fTitleAlign == pCommon.TTitleAlign.taBottom)
					pe.Graphics.DrawLine(PA, TitleRectangle.Left, TitleRectangle.Top - 1,
						TitleRectangle.Right, TitleRectangle.Top - 1);
				if (this.fTitleAlign == pCommon.TTitleAlign.taLeft)
					pe.Graphics.DrawLine(PA, TitleRectangle.Right, TitleRectangle.Top,
						TitleRectangle.Right, TitleRectangle.Bottom);
				if (this.fTitleAlign == pCommon.TTitleAlign.taRight)
					pe.Graphics.DrawLine(PA, TitleRectangle.Left - 1, TitleRectangle.Top,
						TitleRectangle.Left - 1, TitleRectangle.Bottom);
			}

			// Drawn last so the border lies over both gradients: the inner line is inset one pixel
			// and the outer line sits at Offset. With Width 200, Height 100, Offset 0 and no
			// padding, the inner line is (1,1,198,98) and the outer line is (0,0,198,98).
			if (this.fRoundedCorners)
			{
				// Only the expanded border subtracts Padding.Bottom from its height; the collapsed
				// border ignores padding.
				if (!this.fCollapsed)
				{
					PA.Color = this.fColorInnerLine;
					pCommon.DrawRoundRectangle(pe.Graphics, PA,
						this.Offset + 1, this.Offset + 1,
						this.Width - 2 * this.Offset - 2, this.Height - 2*this.Offset - 2 - Padding.Bottom,
						5, Color.Transparent);

					PA.Color = this.fColorOuterLine;
					pCommon.DrawRoundRectangle(pe.Graphics, PA,
						this.Offset, this.Offset,
						this.Width - 2 * this.Offset - 1 - 1, this.Height - 2 * this.Offset - 2 - Padding.Bottom,
						5, Color.Transparent);
				}
				else
				{
					PA.Color = this.fColorInnerLine;
					pCommon.DrawRoundRectangle(pe.Graphics, PA,
						this.Offset + 1, this.Offset + 1,
						this.Width - 2 * this.Offset - 2, this.Height - 2*this.Offset - 2,
						5, Color.Transparent);

					PA.Color = this.fColorOuterLine;
					pCommon.DrawRoundRectangle(pe.Graphics, PA,
						this.Offset, this.Offset,
						this.Width - 2 * this.Offset - 1 - 1, this.Height - 2 * this.Offset - 2,
						5, Color.Transparent);
				}
			}
		}



		/// <summary>
		/// Computes the same hit rectangle as OnMouseUp and shows a hand cursor only inside it
		/// while CanCollapse is true.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			int corner = (this.fRoundedCorners) ? 2 : 0;

			Rectangle R = new Rectangle();


			// In full-title mode the rectangle starts at the inset but spans the whole control
			// Width or Height, so it is longer than the painted TitleRectangle.
			if (this.fClickOnFullTitle)
				switch (this.fTitleAlign)
				{
					case pCommon.TTitleAlign.taLeft:
						R.X = fOffset + corner;
						R.Width = this.TitleHeight;
						R.Y = fOffset + corner;
						R.Height = this.Height;
						break;
					case pCommon.TTitleAlign.taRight:
						R.X = this.Width - (fOffset + corner) - this.TitleHeight;
						R.Width = this.TitleHeight;
						R.Y = fOffset + corner;
						R.Height = this.Height;
						break;
					case pCommon.TTitleAlign.taTop:
						R.X = fOffset + corner;
						R.Width = this.Width;
						R.Y = fOffset + corner;
						R.Height = this.TitleHeight;
						break;
					case pCommon.TTitleAlign.taBottom:
						R.X = fOffset + corner;
						R.Width = this.Width;
						R.Y = this.Height - (fOffset + corner) - this.TitleHeight;
						R.Height = this.TitleHeight;
						break;
				}
			else
				switch (this.fTitleAlign)
				{
					case pCommon.TTitleAlign.taLeft:
						R.X = this.fOffset + corner;
						R.Width = this.TitleHeight;
						// For side titles only a band ArrowSizePixel + 2 tall around the arrow is
						// live. With Offset 0, rounded corners, TitleHeight 20 and size 5, R is Y
						// 7, Height 7, and with the strict tests rows 8 to 13 hit.
						R.Y = Convert.ToInt32(this.fOffset + corner + Decimal.Round((Decimal)((this.TitleHeight - this.fArrowSizePixel) / 2))) - 2;
						R.Height = fArrowSizePixel + 2;
						break;
					case pCommon.TTitleAlign.taRight:
						R.X = this.Width - (this.fOffset + corner) - this.TitleHeight;
						R.Width = this.TitleHeight;
						R.Y = Convert.ToInt32(this.fOffset + corner + Decimal.Round((Decimal)((this.TitleHeight - this.fArrowSizePixel) / 2))) - 2;
						R.Height = fArrowSizePixel + 2;
						break;
					case pCommon.TTitleAlign.taTop:
						// The arrow hit box starts 2 pixels left of the painted arrow's x and is
						// 17 wide. With Width 200 and the values above, R.X is 186, so x from 187
						// to 202 hits.
						R.X = Convert.ToInt32(this.Width - csArrowMargin - corner + Decimal.Round((Decimal)((csArrowMargin - this.fArrowSizePixel) / 2)) - this.fOffset) - 2;
						R.Width = 17;
						R.Y = this.fOffset + corner;
						R.Height = this.TitleHeight;
						break;
					case pCommon.TTitleAlign.taBottom:
						R.X = R.X = Convert.ToInt32(this.Width - csArrowMargin - corner + Decimal.Round((Decimal)((csArrowMargin - this.fArrowSizePixel) / 2)) - this.fOffset) - 2;
						R.Width = 17;
						// In arrow-only mode the bottom box starts at Height - TitleHeight with no
						// Offset or corner allowance, unlike the full-title case.
						R.Y = this.Height - this.TitleHeight;
						R.Height = this.TitleHeight;
						break;
				}

			// Strict comparisons exclude the rectangle's own edge pixels. The non-short-circuit &
			// on bools gives the same result as &&.
			if (e.X > R.Left & e.X < R.Right & e.Y > R.Top & e.Y < R.Bottom & fCanCollapse)
			{
				this.Cursor = Cursors.Hand;
			}
			else this.Cursor = Cursors.Default;
			base.OnMouseMove(e);
		}
		/// <summary>
		/// Any mouse button releasing inside the hit rectangle toggles the panel, because e.Button
		/// is not checked.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			int corner = (this.fRoundedCorners) ? 2 : 0;
			Rectangle R = new Rectangle();



			if (this.fClickOnFullTitle)
				switch (this.fTitleAlign)
				{
					case pCommon.TTitleAlign.taLeft:
						R.X = fOffset + corner;
						R.Width = this.TitleHeight;
						R.Y = fOffset + corner;
						R.Height = this.Height;
						break;
					case pCommon.TTitleAlign.taRight:
						R.X = this.Width - (fOffset + corner) - this.TitleHeight;
						R.Width = this.TitleHeight;
						R.Y = fOffset + corner;
						R.Height = this.Height;
						break;
					case pCommon.TTitleAlign.taTop:
						R.X = fOffset + corner;
						R.Width = this.Width;
						R.Y = fOffset + corner;
						R.Height = this.TitleHeight;
						break;
					case pCommon.TTitleAlign.taBottom:
						R.X = fOffset + corner;
						R.Width = this.Width;
						R.Y = this.Height - (fOffset + corner) - this.TitleHeight;
						R.Height = this.TitleHeight;
						break;
				}
			else
				switch (this.fTitleAlign)
				{
					case pCommon.TTitleAlign.taLeft:
						R.X = this.fOffset + corner;
						R.Width = this.TitleHeight;
						R.Y = Convert.ToInt32(this.fOffset + corner + Decimal.Round((Decimal)((this.TitleHeight - this.fArrowSizePixel) / 2))) - 2;
						R.Height = fArrowSizePixel + 2;
						break;
					case pCommon.TTitleAlign.taRight:
						R.X = this.Width - (this.fOffset + corner) - this.TitleHeight;
						R.Width = this.TitleHeight;
						R.Y = Convert.ToInt32(this.fOffset + corner + Decimal.Round((Decimal)((this.TitleHeight - this.fArrowSizePixel) / 2))) - 2;
						R.Height = fArrowSizePixel + 2;
						break;
					case pCommon.TTitleAlign.taTop:
						R.X = Convert.ToInt32(this.Width - csArrowMargin - corner + Decimal.Round((Decimal)((csArrowMargin - this.fArrowSizePixel) / 2)) - this.fOffset) - 2;
						R.Width = 17;
						R.Y = this.fOffset + corner;
						R.Height = this.TitleHeight;
						break;
					case pCommon.TTitleAlign.taBottom:
						R.X = Convert.ToInt32(this.Width - csArrowMargin - corner + Decimal.Round((Decimal)((csArrowMargin - this.fArrowSizePixel) / 2)) - this.fOffset) - 2;
						R.Width = 17;
						R.Y = this.Height - this.TitleHeight;
						R.Height = this.TitleHeight;
						break;
				}

			if (e.X > R.Left & e.X < R.Right & e.Y > R.Top & e.Y < R.Bottom & fCanCollapse)
			{
				// Goes through the property so the resize, pOnCollapse and TabStop updates all
				// run.
				this.Collapsed = !this.Collapsed;
			}
			// Called after the toggle, so MouseUp handlers already see the new Collapsed state.
			base.OnMouseUp(e);
		}
		/// <summary>
		/// Lets code elsewhere in the assembly push a message through this control's WndProc.
		/// Message is a struct passed by value here, so a Result set by WndProc does not reach the
		/// caller.
		/// </summary>
		internal void ExternalWndProc(Message m)
		{
			WndProc(ref m);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the title font field is left to the
			// caller.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion


	}
}
