/*
 * Shows a one-row strip with a tool button on the left and an explanation label filling the rest.
 * Each property stores its value in a backing field and copies it into the designer-created child
 * control only when the value changes. A button click is forwarded to OnButtonClicked subscribers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security;

namespace ima
{
	public partial class ucReportStart : UserControl
	{
		public delegate void TButtonClicked(object sender);
		[Description(""), Category("_Special")]
		public event TButtonClicked OnButtonClicked = null;

		int buttonWidth = 150;
		string buttonText = "";
		/// <summary>
		/// Starts as the default Color, so the first assignment of any other color reaches the
		/// button.
		/// </summary>
		Color buttonForeColor;
		string lblExplainText = "";

		public ucReportStart()
		{
			InitializeComponent();
		}
		[Category("_Special"), Description("Specifies the width of the left tool button")]
		[DefaultValue(0)]
		public int ButtonWidth
		{
			get { return this.buttonWidth; }
			set
			{
				if (this.buttonWidth != value)
				{
					this.buttonWidth = value;
					this.pToolButton1.Width = value;
					// Keeps the label 10 pixels right of the button: a width of 200 gives a label
					// Left of 210.
					this.lblExplain.Left = value + 10;
					this.Invalidate();
				}
			}
		}
		[Description(""), DefaultValue(0), Category("_Special")]
		public Color ButtonForeColor
		{
			get { return this.buttonForeColor; }
			set
			{
				if (this.buttonForeColor != value)
				{
					this.buttonForeColor = value;
					this.pToolButton1.ForeColor = value;
					this.Invalidate();
				}
			}
		}
		[Category("_Special"), Description(""), DefaultValue(0)]
		public string ButtonText
		{
			get { return this.buttonText; }
			set
			{
				if (this.buttonText != value)
				{
					this.buttonText = value;
					this.pToolButton1.Text = value;
					this.Invalidate();
				}
			}
		}
		[Category("_Special"), Description(""), DefaultValue(0)]
		public string LabelText
		{
			get { return this.lblExplainText; }
			set
			{
				if (this.lblExplainText != value)
				{
					this.lblExplainText = value;
					this.lblExplain.Text = value;
					this.Invalidate();
				}
			}
		}
		private void pToolButton1_Click(object sender, EventArgs e)
		{
			// The button is disabled only while a subscriber's handler runs, so repeated clicks
			// cannot start it again mid-run.
			if (this.OnButtonClicked != null)// IF "start" PROCEDURE SPECIFIED
			{
				this.pToolButton1.Enabled = false;
				this.OnButtonClicked(sender);
				this.pToolButton1.Enabled = true;
			}
		}
	}
}
