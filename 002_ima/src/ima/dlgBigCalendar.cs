/*
 * Shows a year calendar for picking a date range and returns OK when the user confirms. Setup
 * stores the bounds and the first day of week, Load applies the bounds as the selection, and each
 * selection change rewrites the window title with the chosen dates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Repository;
using ima.UserControls;

namespace ima
{
    public class dlgBigCalendar : dlgBase
    {
        private DateTime begin, end;

        private IContainer components = null;

        public YearCalendar pMonthCalendar1;
        public dlgBigCalendar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the dialog loads, because Load reads begin and end; without it both stay
        /// at DateTime.MinValue.
        /// </summary>
        public void Setup(DateTime begin,DateTime end, System.Windows.Forms.Day firstDayOfWeek)
        {
            this.begin = begin;
            this.end = end;
            pMonthCalendar1.FirstDayOfWeek = firstDayOfWeek;
        }

        private void dlgBigCalendar_Load(object sender, EventArgs e)
        {
            // The first call selects from January 1 of the server date's year through end; the
            // next call then replaces it with begin through end.
            pMonthCalendar1.SetSelectionRange(new DateTime(GV.gv.ServerDate.date.Year, 1, 1), end);          
            pMonthCalendar1.SetSelectionRange(begin, end);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;            
        }

        private void pMonthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            // Replaces the designer title with the selected range in short date form.
            this.Text = pMonthCalendar1.SelectionStart.ToShortDateString() + " - " + pMonthCalendar1.SelectionEnd.ToShortDateString(); 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBigCalendar));
            this.pMonthCalendar1 = new ima.UserControls.YearCalendar();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 469);
            this.pPanel1.Size = new System.Drawing.Size(808, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(608, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "hskapsni186.ico");
            this.imlGridMenu.Images.SetKeyName(1, "autoopen.ico");
            this.imlGridMenu.Images.SetKeyName(2, "properties.ico");
            this.imlGridMenu.Images.SetKeyName(3, "icon-trash.gif");
            this.imlGridMenu.Images.SetKeyName(4, "Untitled-48.png");
            // 
            // pMonthCalendar1
            // 
            this.pMonthCalendar1.CalendarDimensions = new System.Drawing.Size(4, 3);
            this.pMonthCalendar1.Location = new System.Drawing.Point(0, 0);
            this.pMonthCalendar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 36);
            this.pMonthCalendar1.MaxSelectionCount = 2000000000;
            this.pMonthCalendar1.Name = "pMonthCalendar1";
            this.pMonthCalendar1.TabIndex = 0;
            this.pMonthCalendar1.TitleBackColor = System.Drawing.Color.SkyBlue;
            this.pMonthCalendar1.TitleForeColor = System.Drawing.Color.MidnightBlue;
            this.pMonthCalendar1.TrailingForeColor = System.Drawing.Color.LightGray;
            this.pMonthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.pMonthCalendar1_DateChanged);
            // 
            // dlgBigCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(808, 505);
            this.ControlBox = true;
            this.Controls.Add(this.pMonthCalendar1);
            this.Name = "dlgBigCalendar";
            this.Text = "Выберите исторический интервал";
            this.Load += new System.EventHandler(this.dlgBigCalendar_Load);
            this.Controls.SetChildIndex(this.pMonthCalendar1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
