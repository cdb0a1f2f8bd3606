/*
 * A borderless, manually positioned popup holds a MonthCalendar that fills it and allows one
 * selected date, and it disposes itself soon after it loses activation. Deactivate only starts a
 * 50 ms timer; the timer's first tick stops the timer and disposes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace pComponents
{
	public class frmCal : System.Windows.Forms.Form
	{
		public System.Windows.Forms.MonthCalendar monthCalendar1;
		private System.Windows.Forms.Timer closeTimer;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

	
		public frmCal()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}

			private void frmCal_Deactivate(object sender, System.EventArgs e)
			{
				closeTimer.Enabled = true;
			}

			private void closeTimer_Tick(object sender, System.EventArgs e)
			{
				// The timer is stopped before Dispose so this handler runs once.
				closeTimer.Enabled = false;
				Dispose();
			}

			private void frmCal_Load(object sender, System.EventArgs e)
			{
				// With no border, the form size equals the client area, so the docked calendar
				// fills it exactly.
				this.Width = monthCalendar1.Width;
				this.Height = monthCalendar1.Height;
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
			this.closeTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.monthCalendar1.Location = new System.Drawing.Point(0, 0);
			this.monthCalendar1.MaxSelectionCount = 1;
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 0;
			this.monthCalendar1.TitleBackColor = System.Drawing.Color.SkyBlue;
			this.monthCalendar1.TitleForeColor = System.Drawing.Color.MidnightBlue;
			this.monthCalendar1.TrailingForeColor = System.Drawing.Color.LightGray;
			// 
			// closeTimer
			// 
			this.closeTimer.Interval = 50;
			this.closeTimer.Tick += new System.EventHandler(this.closeTimer_Tick);
			// 
			// frmCal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(178, 155);
			this.Controls.Add(this.monthCalendar1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmCal";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "frmCal";
			this.Deactivate += new System.EventHandler(this.frmCal_Deactivate);
			this.Load += new System.EventHandler(this.frmCal_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
