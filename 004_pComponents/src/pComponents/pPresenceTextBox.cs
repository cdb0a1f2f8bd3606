/*
 * A TextBox subclass that holds one day's attendance fields exactly as a caller assigns them, with
 * no checks or side effects in any setter. Changing pIsWeekend, pIsFeastDay or pIsOutOfRange does
 * not repaint the box, so the caller must call pResetColors afterwards for the colours to match.
 * Entering the box selects all of its text, so typing replaces the whole entry.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace pComponents
{
    /// <summary>
    /// Text box for one day in a payroll grid. It carries that day's attendance details as plain
    /// properties, which only pResetColors reads.
    /// </summary>
    [ToolboxBitmap(typeof(pTextBox), "Icons.pTextBox.bmp")]
    [ToolboxItem(true)]
	public class pPresenceTextBox : System.Windows.Forms.TextBox
	{
		/// <summary>
		/// Created by InitializeComponent and released in Dispose; it holds no child controls of
		/// its own.
		/// </summary>
		private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose, not when a finalizer calls
            // this with false.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Both text fields start as empty strings rather than null, so reading them before any
        /// assignment never yields null.
        /// </summary>
        private string FpText1="";
        [Category("_Special"),Description("")]
        public string pText1
        {
            get
            {
                return FpText1;
            }
            set
            {
                FpText1 = value; 
            }
        }

        private string FpText2 = "";
        [Description(""),Category("_Special")]
        public string pText2
        {
            get
            {
                return this.FpText2;
            }
            set
            {
                FpText2 = value;
            }
        }
          
        private string FpPresenceTypeCode="";
        [Category("_Special"),Description("")]
        public string pPresenceTypeCode
        {
            get
            {
                return FpPresenceTypeCode;
            }
            set
            {
                FpPresenceTypeCode = value;
            }
        } 

        /// <summary>
        /// The integer fields start at -1 rather than 0, and nothing in this class replaces that
        /// value until a caller assigns one.
        /// </summary>
        private int FpDate = -1;
        [Category("_Special"),Description("")]
        public int pDate
        {
            get
            {
                return FpDate;
            }
            set
            {
                FpDate = value;
            }
        }

        private int FpPresenceTypeID=-1;
        [Category("_Special"),Description("")]
        public int pPresenceTypeID
        {
            get
            {
                return FpPresenceTypeID ;
            }
            set
            {
                FpPresenceTypeID = value;
            }
        }

        private bool FpIsWeekend = false;
        [Category("_Special"),Description("")]
        public bool pIsWeekend
        {
            get
            {
                return FpIsWeekend;
            }
            set
            {
                FpIsWeekend = value;
            }
        }

        private bool FpIsFeastDay = false;
        [Category("_Special"),Description("")]
        public bool pIsFeastDay
        {
            get
            {
                return FpIsFeastDay;
            }
            set
            {
                FpIsFeastDay = value;
            }
        }

        private int FpCurrentDayNo=-1;
        [Category("_Special"),Description("")]
        public int pCurrentDayNo
        {
            get
            {
                return FpCurrentDayNo;
            }
            set
            {
                FpCurrentDayNo = value;
            }
        }

        private bool FpIsHidden = false;
        [Category("_Special"),Description("")]
        public bool pIsHidden
        {
            get
            {
                return FpIsHidden;
            }
            set
            {
                FpIsHidden = value;
            }
        }

        private bool FpNotCountsInPayroll = false;
        [Category("_Special"),Description("")]
        public bool pNotCountsInPayroll
        {
            get
            {
                return FpNotCountsInPayroll;
            }
            set
            {
                FpNotCountsInPayroll = value;
            }
        }

        private int FpEmplPresID = -1;
        [Category("_Special"),Description("")]
        public int pEmplPresID
        {
            get
            {
                return FpEmplPresID;
            }
            set
            {
                FpEmplPresID = value;
            }
        }

        /// <summary>
        /// The day lies outside the period being edited.
        /// </summary>
        [Category("_Special"),Description("")]
        public bool pIsOutOfRange { get; set; }

        /// <summary>
        /// The day's entry may not be changed.
        /// </summary>
        [Category("_Special"),Description("")]
        public bool Locked { get; set; }

        /// <summary>
        /// Colours the box as the presence day grid does: weekend and feast days in orange, days
        /// outside the period on grey.
        /// </summary>
        public void pResetColors()
        {
            // Text colour depends only on the two day flags: a weekend that is not a feast day
            // still gives DarkOrange, and only when both are false is it Black.
            ForeColor = pIsWeekend || pIsFeastDay ? Color.DarkOrange : Color.Black;
            // The background is chosen independently of the text colour, so a weekend day outside
            // the period shows orange text on the grey background (230, 230, 230).
            BackColor = pIsOutOfRange ? Color.FromArgb(230, 230, 230) : Color.White;
        }

		public pPresenceTextBox()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adding the box to the container first makes the container its owner, so disposing that
		/// container also disposes this box.
		/// </summary>
		public pPresenceTextBox(System.ComponentModel.IContainer container)
		{
			// Required for Windows.Forms Class Composition Designer support
			container.Add(this);
			InitializeComponent();
		}

        protected override void OnEnter(System.EventArgs e)
        {
            // The base call runs first so any Enter handlers fire before the selection changes.
            base.OnEnter(e);
            // Selecting everything on entry lets a typed value overwrite the old one instead of
            // being inserted into it.
            this.SelectAll();
        }
	}
}
