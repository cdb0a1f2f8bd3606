/*
 * A one-line user control paints a strip from the data in checkData. It fills the background,
 * optionally draws a two-color gradient through CompUtils.GradientFillCanvas, draws a silver line
 * on the right edge and writes checkData.CheckText left-aligned and vertically centered. The
 * Gradient and GradientDirection setters repaint only when their value changes. checkData must be
 * assigned before the control first paints, because the paint handler reads it unconditionally.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using pCommon;

namespace pComponents
{
	[ToolboxItem(true),ToolboxBitmap (typeof(pCollapsePanel), "Icons.pRoom.bmp") ]		
	public class pCheckPanel : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Supplies the gradient colors, the text and the text color on every paint.
		/// </summary>
		public pCommon.TCheckDataGraphic checkData;
		private bool gradient = true;
		private pCommon.TGradientDirection gradientDirection = pCommon.TGradientDirection.gdVerticalHalf;

		public pCheckPanel()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}

		[Description("Specifies if the  part of the panel is displayed in gradient or just one color"), DefaultValue(true), Category("_Special")]
		public bool Gradient
		{
			get
			{
				return gradient;
			}
			set
			{
				if (gradient!=value)
				{
					gradient = value;
					Invalidate();
				}
			}
		}

		[Description("Specifies the orientation of the gradient in the  area"), DefaultValue(pCommon.TGradientDirection.gdVerticalHalf), Category("_Special")]
		public TGradientDirection GradientDirection
		{
			get
			{
				return gradientDirection;
			}
			set
			{
				if (gradientDirection!=value)
				{
					gradientDirection = value;
					Invalidate();
				}
			}
		}

		private void pCheckPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// rect is reused as scratch space for the split-gradient halves. rect2 is shifted one
			// pixel right and down but keeps the full size, so its Right is Width + 1 and its
			// Bottom is Height + 1.
			Rectangle rect = new Rectangle(0, 0, Width, Height);
			e.Graphics.FillRectangle(new SolidBrush(this.BackColor), e.ClipRectangle);
			Rectangle rect2 = new Rectangle(1, 1, Width, Height);
			if (gradient)
			{

				Color startColor = checkData.RoomColorStart;
				Color endColor = checkData.RoomColorEnd;
				if (((gradientDirection == pCommon.TGradientDirection.gdVerticalHalf) || (gradientDirection == pCommon.TGradientDirection.gdVertical)))
				{
					// Vertical modes fill the whole of rect2 in a single call, passing the
					// direction through.
					CompUtils.GradientFillCanvas(e.Graphics, startColor, endColor, rect2, gradientDirection);
				}
				else if ((gradientDirection == pCommon.TGradientDirection.gdHorizontalHalf))
				{
					rect.X = rect2.Left;
					// Horizontal half mode splits at Width/2; the first half covers the left half
					// of the panel, and the second half runs from there to the right edge with
					// the colors reversed.
					rect.Width = Convert.ToInt32(decimal.Round(Convert.ToDecimal((int) (Width / 2))));
					rect.Y = rect2.Top;
					rect.Height = rect2.Bottom - rect.Y;
					CompUtils.GradientFillCanvas(e.Graphics, startColor, endColor, rect, gradientDirection);
					// Width / 2 is integer division, so the decimal rounding leaves it unchanged.
					// For example, Width 281 gives a first half at X 1 and width 140, and a second
					// half at X 141 and width 282 - 141 = 141.
					rect.X = Convert.ToInt32((decimal) (rect2.Left + decimal.Round(Convert.ToDecimal((int) (Width / 2)))));
					rect.Width = rect2.Right - rect.X;
					rect.Y = rect2.Top;
					rect.Height = rect2.Bottom - rect.Y;
					CompUtils.GradientFillCanvas(e.Graphics, endColor, startColor, rect, gradientDirection);
				}
				else
				{
					// Every other direction splits at Height / 2. For example, Height 18 gives a
					// top half at Y 1 with height 9 and a bottom half at Y 10 with height 19 - 10
					// = 9, and the bottom half's colors are reversed.
					rect.X = rect2.Left;
					rect.Width = rect2.Right - rect.X;
					rect.Y = rect2.Top;
					rect.Height = Convert.ToInt32((decimal) (rect2.Top + decimal.Round(Convert.ToDecimal((int) (Height / 2))) - rect.Y));
					CompUtils.GradientFillCanvas(e.Graphics, startColor, endColor, rect, gradientDirection);
					rect.X = rect2.Left;
					rect.Width = rect2.Right - rect.X;
					rect.Y = Convert.ToInt32((decimal) (rect2.Top + decimal.Round(Convert.ToDecimal((int) (Height / 2)))));
					rect.Height = rect2.Bottom - rect.Y;
					CompUtils.GradientFillCanvas(e.Graphics, endColor, startColor, rect, gradientDirection);
				}
			}
			StringFormat format = new StringFormat();
			// The line is drawn after the gradient so it stays visible on top of it.
			e.Graphics.DrawLine(new Pen(System.Drawing.Color.Silver), Width - 1, 0, Width - 1, Height);
			format.Alignment = System.Drawing.StringAlignment.Near;
			format.LineAlignment = System.Drawing.StringAlignment.Center;
			// The text is laid out in e.ClipRectangle rather than the full client area, so its
			// vertical centering follows the region being repainted.
			e.Graphics.DrawString(checkData.CheckText, Font, new SolidBrush(checkData.TextColor), e.ClipRectangle, format);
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
			this.SuspendLayout();
			// 
			// pCheckPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "pCheckPanel";
			this.Size = new System.Drawing.Size(281, 18);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.pCheckPanel_Paint);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
