/*
 * A Panel that paints itself: an optional gradient fill, either over the whole area or as two
 * mirrored halves, then an optional one-pixel bottom line, then a title string at a left offset,
 * roughly centred vertically. Each appearance setter stores its backing field and calls Invalidate
 * only when the value really changes, so the next OnPaint redraws with the new settings. OnPaint
 * finishes by handing the event to the base Panel. The isActive flag is only stored; painting
 * never reads it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace pComponents
{
	[ToolboxBitmap(typeof(pPanelButton), "Icons.pPanel.bmp")]
	[ToolboxItem(true)]public class pPanelButton : Panel
	{
		/// <summary>
		/// Off by default, so OnPaint skips the fill entirely unless Gradient is set.
		/// </summary>
		private bool FGradient;
		private pCommon.TGradientDirection FGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
		private Color FGradientStartColor = Color.FromArgb(210, 230, 255);
		private Color FGradientEndColor = Color.FromArgb(176, 201, 255);
		private bool FBottomLine;
		private Color FBottomLineColor = Color.Silver;
		private bool FisActive;
		/// <summary>
		/// Pixel x-position where the title rectangle starts; the title width shrinks by the same
		/// amount.
		/// </summary>
		private int FLeftOffset = 35;
		private string FTitle = "";

		private System.ComponentModel.IContainer components;
        
		/// <summary>
		/// The styles are set before InitializeComponent. Together they make the control paint
		/// everything itself, inside the paint message and through a double buffer, which avoids
		/// visible flicker when Invalidate triggers a repaint.
		/// </summary>
		public pPanelButton()
		{
			// This call is required by the designer.
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer|ControlStyles.UserPaint|ControlStyles.AllPaintingInWmPaint,true);
			InitializeComponent();
		}

		[Description ( "Specifies if the title part of the panel is displayed in gradient or just one color" ),
		Category ( "_Special" ),
		DefaultValue ( false)]
		public bool Gradient
		{
			get 
			{
				return FGradient;
			}
			set 
			{
				if( FGradient != value )
				{
					FGradient = value;
					Invalidate();
				}
			}
		}

		[Description ( "Specifies the orientation of the gradient in the title area" ),
		Category ( "_Special" ),
		DefaultValue ( pCommon.TGradientDirection.gdVerticalHalf) ]
		public pCommon.TGradientDirection GradientDirection
		{
			get 
			{
				return FGradientDirection;
			}
			set 
			{
				if( FGradientDirection != value )
				{
					FGradientDirection = value;
					Invalidate();
				}
			}
		}

		[Description ( "Starting color of the gradient in the title area" ),
		Category ( "_Special" )]
		public Color GradientStartColor
		{
			get 
			{
				return FGradientStartColor;
			}
			set 
			{
				if( FGradientStartColor != value )
				{
					FGradientStartColor = value;
					Invalidate();
				}
			}
		}

		[Description ( "Ending color of the gradient in the title area" ),
		Category ( "_Special" )]
		public Color GradientEndColor
		{
			get 
			{
				return FGradientEndColor;
			}
			set 
			{
				if( FGradientEndColor != value )
				{
					FGradientEndColor = value;
					Invalidate();
				}
			}
		}

		[Description ( "Specifies if a bottom sepparator line is displayed or not" ),
		DefaultValue ( false),
		Category ( "_Special" )]
		public bool BottomLine
		{
			get 
			{
				return FBottomLine;
			}
			set 
			{
				if( FBottomLine != value )
				{
					FBottomLine = value;
					Invalidate();
				}
			}
		}

		[Description ( "Color of the bottom sepparator line" ),
		Category ( "_Special" )]
		public Color BottomLineColor
		{
			get 
			{
				return FBottomLineColor;
			}
			set 
			{
				if( FBottomLineColor != value )
				{
					FBottomLineColor = value;
					Invalidate();
				}
			}
		}


		[Description ( "Specifies if control is active" ),
		DefaultValue ( false),
		Category ( "_Special" )]
		public bool isActive
		{
			get 
			{
				return FisActive;
			}
			set 
			{
				// Unlike the other setters, no Invalidate here, so changing this flag does not
				// repaint the control.
				if( FisActive != value )
				{
					FisActive = value;
				}
			}
		}


		[Description ( "Specifies the text displayed by the control" ),
		DefaultValue ( false),
		Category ( "_Special" )]
		public string Title
		{
			get 
			{
				return FTitle;
			}
			set 
			{
				if( FTitle != value )
				{
					FTitle = value;
					Invalidate();
				}
			}
		}


		[Description ( "Specifies the nr. of pixel from the left side, where the control starts displaying the title" ),
		DefaultValue ( false),
		Category ( "_Special" )]
		public int LeftOffset
		{
			get 
			{
				return FLeftOffset;
			}
			set 
			{
				if( FLeftOffset != value )
				{
					FLeftOffset = value;
					Invalidate();
				}
			}
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			decimal x3;
			System.Drawing.Size DrawSize;
			Rectangle tt;

			if( FGradient )
			{
				//Gradient
				Rectangle MyRec = new Rectangle( 0, 0, Width, Height );
				Rectangle MyRecT;

				MyRecT = new Rectangle();

				// The plain directions fill the full client rectangle in a single call, from start
				// colour to end colour.
				if ((FGradientDirection == pCommon.TGradientDirection.gdHorizontal) || (FGradientDirection == pCommon.TGradientDirection.gdVertical))
				{
					CompUtils.GradientFillCanvas( pe.Graphics, FGradientStartColor, FGradientEndColor, MyRec, FGradientDirection );                            
				}
				else if (FGradientDirection == pCommon.TGradientDirection.gdHorizontalHalf)
				{
					MyRecT.X = MyRec.Left;
					// Width / 2 is integer division done before the decimal cast, so Round has
					// nothing left to round. For Width 101 the left half is 50 pixels wide.
					x3 = decimal.Round( (decimal)(MyRec.Width / 2));
					MyRecT.Width = System.Convert.ToInt32(x3);
					MyRecT.Y = MyRec.Top;
					MyRecT.Height = MyRec.Bottom - MyRecT.Y;
					CompUtils.GradientFillCanvas( pe.Graphics, FGradientStartColor, FGradientEndColor, MyRecT, FGradientDirection );                            
                    
					// The right half starts where the left one ends. For Width 101 it starts at x
					// 50 and is 51 pixels wide, so no column is skipped or painted twice.
					MyRecT.X = System.Convert.ToInt32(MyRec.Left + decimal.Round( (decimal)(MyRec.Width / 2)));
					MyRecT.Width = MyRec.Right - MyRecT.X;
					MyRecT.Y = MyRec.Top;
					MyRecT.Height = MyRec.Bottom - MyRecT.Y;
					// Start and end colours are swapped for the second half, so the colour runs
					// start to end to start and meets at the middle.
					CompUtils.GradientFillCanvas( pe.Graphics, FGradientEndColor, FGradientStartColor, MyRecT, FGradientDirection );                            
				}
				else
				{
					// Any other direction, including the default gdVerticalHalf, splits the area
					// into top and bottom halves. For Height 31 the top half is 15 rows and the
					// bottom half starts at y 15 with 16 rows.
					MyRecT.X = MyRec.Left;
					MyRecT.Width = MyRec.Right - MyRecT.X;
					MyRecT.Y = MyRec.Top;
					MyRecT.Height = System.Convert.ToInt32( MyRec.Top + decimal.Round((decimal)(MyRec.Height / 2)) - MyRecT.Y);
					CompUtils.GradientFillCanvas( pe.Graphics, FGradientStartColor, FGradientEndColor, MyRecT, FGradientDirection );                            
                    
					MyRecT.X = MyRec.Left;
					MyRecT.Width = MyRec.Right - MyRecT.X;
					MyRecT.Y = System.Convert.ToInt32(MyRec.Top + decimal.Round((decimal)(MyRec.Height / 2)));
					MyRecT.Height = MyRec.Bottom - MyRecT.Y;
					// Colours are swapped again, mirroring the top half around the horizontal
					// centre line.
					CompUtils.GradientFillCanvas( pe.Graphics, FGradientEndColor, FGradientStartColor, MyRecT, FGradientDirection );                            
				}

			}            

			// Drawn at Height-1 so the line sits on the last visible row, after the fill so the
			// gradient does not cover it.
			if( FBottomLine )
			{
				//BottomLine
				pe.Graphics.DrawLine( new Pen( FBottomLineColor), 0, Height-1, Width, Height-1 );
			}


			if( FTitle != "" )
			{
				//Titile
				tt = new Rectangle( 0, 0, Width, Height );
				tt.X = FLeftOffset;
				// The height of a single "W" in the control's font serves as the line height for
				// centring the title.
				DrawSize = TextRenderer.MeasureText("W", Font);
				// Integer division again happens before the decimal cast. For Height 30 and text
				// height 15 this gives 7, and the next line shifts it up one pixel to y 6.
				x3 = decimal.Truncate((decimal)((Height - DrawSize.Height)/2));
				
				tt.Y = System.Convert.ToInt32(x3-(decimal)1);
				DrawSize = TextRenderer.MeasureText("W", Font);
				tt.Height = DrawSize.Height;
				// Leaves a 2-pixel margin on the right. Text past the rectangle is clipped by
				// DrawString.
				tt.Width = Width-FLeftOffset-2;

				SolidBrush MyBrush = new SolidBrush(ForeColor);
				pe.Graphics.DrawString( FTitle, Font, MyBrush, tt );	
			}

			// Finally, pass the paint event to the base class so the
			// base class can draw the button normally.
			//
			base.OnPaint(pe);
		}

		/// <summary>
		/// Disposes the designer component container only on explicit disposal, then lets Panel
		/// release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
