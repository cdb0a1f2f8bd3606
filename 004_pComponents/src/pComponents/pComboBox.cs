/*
 * Extends the standard combo box so the mouse wheel no longer changes the selection and, when
 * InsideSearch is on, typed characters build a search string instead of the usual prefix lookup.
 * Each keystroke restarts a one-shot timer, and the string is cleared when the timer elapses or
 * the control gains focus. When the DataSource is a DataTable, a LIKE filter selects the first row
 * whose display column contains the string, and that row's text then sets the selected index.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Timers;
using System.Text;

namespace pComponents
{
    [ToolboxItem(true),
    ToolboxBitmap(typeof(pComboBox), "Icons.pComboBox.bmp")]
    public class pComboBox : System.Windows.Forms.ComboBox
    {
        private System.ComponentModel.IContainer components;

        private bool FTranslateIt = true;
        private bool FInsideSearch;
        /// <summary>
        /// Milliseconds of keyboard silence before the search string is cleared; the constructor
        /// copies it into resetTimer.
        /// </summary>
        private double FSearchValueResetInterval = 2000;

        /// <summary>
        /// Runs once per countdown because AutoReset is false, so it fires only after the last
        /// keystroke.
        /// </summary>
        private System.Timers.Timer resetTimer;
        private string searchStr = "";
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        [
        Category("_Special"),
        Description("if this is false, the LANGUAGE component will not translate this component. It was necessary because if I use the ComboBox with DataSource, the trabslation gives an Access Violation"),
        ]
        public bool TranslateIt
        {
            get
            {
                return FTranslateIt;
            }
            set
            {
                // Only stores the flag; nothing in this class reads it.
                FTranslateIt = value;
            }
        }

        [
        Category("_Special"),
        Description("if true, when a button is pressed on the keyboard the items are searched not only by beginning letter but inside too"),
        DefaultValue(false)
        ]
        public bool InsideSearch
        {
            get
            {
                return FInsideSearch;
            }
            set
            {
                FInsideSearch = value;
            }
        }

        [
        Category("_Special"),
        Description("amount to wait in ms between two keypresses to reset search value if insidesearch is true"),
        DefaultValue(2000)
        ]
        public double SearchValueResetInterval
        {
            get
            {
                return FSearchValueResetInterval;
            }
            set
            {
                FSearchValueResetInterval = value;
                // The timer takes the new value directly, so the next restarted countdown uses it.
                resetTimer.Interval = value;
            }
        }

        public pComboBox()
        {
            InitializeComponent();
            // The interval is read here and later changes to SearchValueResetInterval update the
            // timer.
            resetTimer = new System.Timers.Timer(FSearchValueResetInterval);
            resetTimer.Enabled = false;
            resetTimer.AutoReset = false;
            resetTimer.Elapsed += new ElapsedEventHandler(resetTimer_Elapsed);
        }

        private void resetTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            searchStr = "";
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Leaving out the base call stops the wheel from scrolling through items and from raising
        /// MouseWheel.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (FInsideSearch)
            {
                searchStr = "";
            }
        }

        /// <summary>
        /// Makes text match literally inside a single-quoted LIKE value: quotes are doubled, and
        /// brackets, '*' and '%' are wrapped in brackets. For example, "50%" becomes "50[%]" and
        /// "O'Neil" becomes "O''Neil".
        /// </summary>
        internal static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\'':
                        sb.Append("''");
                        break;
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        protected override bool ProcessKeyMessage(ref Message m)
        {   
            if (m.Msg == 258 || m.Msg == 262)
            {
                if (FInsideSearch)
                {
                    char ch = (char)(int)m.WParam;
                    // Stopping and then starting restarts the countdown, so the search string
                    // survives as long as typing keeps up.
                    resetTimer.Stop();
                    resetTimer.Start();
                    // A backspace (char 8) removes the last character only when there is one; with
                    // an empty string it falls through and is appended like any other character.
                    if (ch == 8 && searchStr.Length > 0)
                    {
                        searchStr = searchStr.Remove(searchStr.Length - 1, 1);
                    }
                    else
                    {
                        searchStr = searchStr + ch;
                    }
                    if (DataSource is DataTable)
                    {
                        // The column name is bracketed, with backslash and ']' escaped, and the
                        // value is wrapped in '%' so it matches anywhere. For example, typing "ab"
                        // gives a filter that finds values containing "ab".
                        DataRow[] dr = (DataSource as DataTable).Select("[" + DisplayMember.Replace("\\", "\\\\").Replace("]", "\\]") + "] like '%" + EscapeLikeValue(searchStr) + "%'");
                        if (dr.Length > 0)
                        {
                            // If the row's text is not found as an exact item string,
                            // FindStringExact gives -1, which clears the selection.
                            SelectedIndex = FindStringExact(dr[0][DisplayMember].ToString());
                        }
                    }
                    // The key is consumed even when the DataSource is not a DataTable, so the base
                    // prefix search never runs while InsideSearch is on.
                    return true;
                }
            }
            return base.ProcessKeyMessage(ref m);
        }

        public int khxSelectedValue()
        {
            try
            {
                // The unboxing cast fails when SelectedValue is null or not a boxed int, and that
                // case returns -1.
                return (int)SelectedValue;
            }
            catch
            {
                return -1;
            }
        }

    
        /// <summary>The chosen item's value (the SelectedValue).</summary>
        [Browsable(false)] public object Value { get { return SelectedValue; } set { SelectedValue = value; } }
    }
}
