/*
 * A panel that paints a simple chart frame. It draws a solid vertical axis at HorizOffset and a
 * solid horizontal axis VerticalOffset pixels above the bottom. It adds a dashed line at half the
 * plot height, dotted lines at a quarter and three quarters, text labels beside these lines and a
 * bold title under the plot. Every property setter repaints only when the value actually changes.
 * Each paint draws into an off-screen bitmap that is then copied to the screen.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pComponents
{
	[ToolboxBitmap(typeof(pComponents.pAxes), @"Icons.pSmallChart.bmp"), ToolboxItem(false)]
	public class pAxes : System.Windows.Forms.Panel
	{
		private int horizOffset = 30;
		private int verticalOffset = 15;
		private Color mainAxisColor = Color.Gray;
		private Color secondaryAxisColor = Color.DimGray;
		private Color titleColor = Color.DarkGray;
		private string title = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287510);
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public pAxes()
		{
			//
			// Requis pour la sespport du Concepteur Windows Forms
			//
			InitializeComponent();
			// ResizeRedraw matters because every line position is computed from the current Width
			// and Height, so a resize must repaint the whole panel.
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint , true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
		}

		[DefaultValue(30)]
		[Category("_WelraTo"), Description("Specifies the starting height of the Vertical Axe")]
		public int HorizOffset
		{
			get
			{
				return horizOffset;
			}
			set
			{
				if (horizOffset!=value)
				{
					horizOffset = value;
					Invalidate();
				}
			}
		}

		[Category("_WelraTo"), Description("Specifies the starting height of the Horizontal Axe"), DefaultValue(15)]
		public int VerticalOffset
		{
			get
			{
				return verticalOffset;
			}
			set
			{
				if (verticalOffset!=value)
				{
					verticalOffset = value;
					Invalidate();
				}
			}
		}

		[Category("_WelraTo"), Description("Color of the main axis and the axe at 50%")]
		public Color MainAxisColor
		{
			get
			{
				return mainAxisColor;
			}
			set
			{
				if (mainAxisColor!=value)
				{
					mainAxisColor = value;
					Invalidate();
				}
			}
		}

		[Category("_WelraTo"), Description("Color of the secondary axis 25% and 75%")]
		public Color SecondaryAxisColor
		{
			get
			{
				return secondaryAxisColor;
			}
			set
			{
				if (secondaryAxisColor!=value)
				{
					secondaryAxisColor = value;
					Invalidate();
				}
			}
		}

		[Category("_WelraTo"), Description("Color of the title")]
		public Color TitleColor
		{
			get
			{
				return titleColor;
			}
			set
			{
				if (titleColor!=value)
				{
					titleColor = value;
					Invalidate();
				}
			}
		}

		[Category("_WelraTo"), Description("")]
		public string Title
		{
			get
			{
				return title;
			}
			set
			{
				if (title!=value)
				{
					title = value;
					Invalidate();
				}
			}
		}




		protected override void OnPaint(PaintEventArgs pe)
		{
			Panel panel = this;
			base.OnPaint(pe);
			// This is the plot height above the horizontal axis. For example, Height 215 with
			// VerticalOffset 15 gives height 200, and the horizontal axis lands at y = 214 - 15 =
			// 199, which is height - 1.
			int height = panel.Height - verticalOffset;
			int width = panel.Width - horizOffset;
			// A new Bitmap starts with transparent pixels. Because of that, the background painted
			// by base.OnPaint shows through when the image is copied onto pe.Graphics.
			Bitmap image = new Bitmap(panel.Width, panel.Height);
			Graphics graphics = Graphics.FromImage(image);
			Pen pen = new Pen(mainAxisColor);
			SolidBrush brush = new SolidBrush(mainAxisColor);
			SolidBrush brush2 = new SolidBrush(titleColor);
			// All three fonts share one looked-up family: 8 pt for the bottom-right label, 7 pt
			// for the left labels and 8 pt bold for the title.
			Font font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8f);
			Font font2 = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 7f);
			Font font3 = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8f, FontStyle.Bold);
			// The finally block disposes every GDI object created above, even if drawing throws.
			try
			{
				graphics.DrawLine(pen, horizOffset, (panel.Height - 1) - verticalOffset, panel.Width - 1, (panel.Height - 1) - verticalOffset);
				graphics.DrawLine(pen, horizOffset, 0, horizOffset, (panel.Height - 1) - verticalOffset);
				// The same pen is reused for every line. The order of changes matters: solid main
				// color for both axes, dashed for the half line, then the secondary color with
				// dots for the quarter lines.
				pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				// Integer division truncates: height 200 gives y = 100, and height 201 also gives
				// 100.
				graphics.DrawLine(pen, horizOffset, (int) (height / 2), panel.Width - 1, (int) (height / 2));
				pen.Color = secondaryAxisColor;
				pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				// The dotted lines start one pixel right of the vertical axis, while the dashed
				// half line starts on it.
				graphics.DrawLine(pen, horizOffset + 1, (int) (height / 4), panel.Width - 1, (int) (height / 4));
				graphics.DrawLine(pen, horizOffset + 1, (int) (3 * height / 4), panel.Width - 1, (int) (3 * height / 4));
				graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
				// The label is right-aligned 3 pixels from the right edge, at y = height, just
				// below the horizontal axis.
				graphics.DrawString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287480), font, brush, (panel.Width - graphics.MeasureString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287480), font).Width) - 3f, (float) height);
				// Each left label is centered on its line using half the height of the
				// bottom-right label's text in the 8 pt font, not half the label's own height.
				graphics.DrawString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287489), font2, brush, 2f, (float) ((3 * height / 4) - (graphics.MeasureString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287480), font).Height / 2f)));
				graphics.DrawString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287496), font2, brush, 2f, (float) ((height / 4) - (graphics.MeasureString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287480), font).Height / 2f)));
				graphics.DrawString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287503), font2, brush, 2f, (float) ((height / 2) - (graphics.MeasureString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287480), font).Height / 2f)));
				// The title sits two pixels below the plot area, at the left edge, in TitleColor.
				graphics.DrawString(title, font3, brush2, 2f, (float) (height + 2));
				Graphics graphics2 = pe.Graphics;
				graphics2.DrawImage(image, 0, 0);
			}
			finally
			{
				pen.Dispose();
				brush.Dispose();
				font.Dispose();
				font2.Dispose();
				font3.Dispose();
				brush2.Dispose();
				graphics.Dispose();
				image.Dispose();
			}
		}


		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if( disposing && components != null)
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
