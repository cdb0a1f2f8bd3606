/*
 * Builds and drives a calendar-style grid for entering presence per day. It has a title strip on
 * top, a header row of seven weekday labels, six week rows of seven cells, and an option check box
 * at the bottom; each cell is a small date label above a presence text box. InitializeComponent
 * creates every control and passes each cell to SetupDay and each header to SetupWeekDayLabel.
 * Those two derive position, name, tag, tab order and weekend coloring from the week and day
 * numbers. The owner then calls pInit for mouse-down wiring and label alignment, and pLoad for
 * weekend flags, colors and label visibility. All 42 text boxes share one set of input handlers,
 * so anything specific to a cell has to be read from the box itself, its properties or its Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace ima.UserControls
{
    public partial class ucPayrollPresenceDay : UserControl
    {
        /// <summary>
        /// Fill-docked panel that holds the separator, the weekday headers and all 42 cells; every
        /// coordinate SetupDay and SetupWeekDayLabel compute is relative to this panel, not to the
        /// user control.
        /// </summary>
        private pComponents.pPanel pnlDays;
        private pComponents.pPanel pnlSeparator;
        /// <summary>
        /// Cell fields are named txtDay or lblDay plus a week digit and a day digit, so txtDay66 is
        /// week 6, day 6. SetupDay builds the same text again for Name and a matching Tag, so
        /// renaming a field does not change those strings.
        /// </summary>
        private pComponents.pPresenceTextBox txtDay66;
        private pComponents.pPresenceTextBox txtDay67;
        private pComponents.pLabel lblDay66;
        private pComponents.pPresenceTextBox txtDay65;
        private pComponents.pLabel lblDay65;
        private pComponents.pLabel lblDay64;
        private pComponents.pPresenceTextBox txtDay64;
        private pComponents.pLabel lblDay67;
        private pComponents.pPresenceTextBox txtDay63;
        private pComponents.pLabel lblDay63;
        private pComponents.pLabel lblDay62;
        private pComponents.pPresenceTextBox txtDay62;
        private pComponents.pPresenceTextBox txtDay61;
        private pComponents.pLabel lblDay61;
        /// <summary>
        /// Header labels for the seven columns; numbers 6 and 7 are the columns that
        /// SetupWeekDayLabel and SetupDay treat as weekend.
        /// </summary>
        private pComponents.pLabel lblWeekDay6;
        private pComponents.pLabel lblWeekDay1;
        private pComponents.pLabel lblWeekDay2;
        private pComponents.pPresenceTextBox txtDay56;
        private pComponents.pLabel lblWeekDay3;
        private pComponents.pPresenceTextBox txtDay57;
        private pComponents.pPresenceTextBox txtDay16;
        private pComponents.pLabel lblWeekDay4;
        private pComponents.pPresenceTextBox txtDay27;
        private pComponents.pLabel lblWeekDay5;
        private pComponents.pLabel lblDay37;
        private pComponents.pPresenceTextBox txtDay11;
        private pComponents.pPresenceTextBox txtDay47;
        private pComponents.pLabel lblDay11;
        private pComponents.pLabel lblDay16;
        private pComponents.pPresenceTextBox txtDay12;
        private pComponents.pLabel lblWeekDay7;
        private pComponents.pLabel lblDay12;
        private pComponents.pLabel lblDay56;
        private pComponents.pLabel lblDay13;
        private pComponents.pLabel lblDay27;
        private pComponents.pPresenceTextBox txtDay55;
        private pComponents.pPresenceTextBox txtDay26;
        private pComponents.pPresenceTextBox txtDay13;
        private pComponents.pLabel lblDay46;
        private pComponents.pLabel lblDay55;
        private pComponents.pPresenceTextBox txtDay36;
        private pComponents.pPresenceTextBox txtDay14;
        private pComponents.pLabel lblDay17;
        private pComponents.pLabel lblDay54;
        private pComponents.pLabel lblDay47;
        private pComponents.pLabel lblDay14;
        private pComponents.pPresenceTextBox txtDay46;
        private pComponents.pPresenceTextBox txtDay54;
        private pComponents.pLabel lblDay57;
        private pComponents.pLabel lblDay15;
        private pComponents.pLabel lblDay26;
        private pComponents.pPresenceTextBox txtDay53;
        private pComponents.pPresenceTextBox txtDay37;
        private pComponents.pPresenceTextBox txtDay15;
        private pComponents.pLabel lblDay36;
        private pComponents.pLabel lblDay53;
        private pComponents.pPresenceTextBox txtDay17;
        private pComponents.pLabel lblDay52;
        private pComponents.pPresenceTextBox txtDay52;
        private pComponents.pPresenceTextBox txtDay51;
        private pComponents.pLabel lblDay51;
        private pComponents.pLabel lblDay21;
        private pComponents.pPresenceTextBox txtDay21;
        private pComponents.pPresenceTextBox txtDay22;
        private pComponents.pLabel lblDay22;
        private pComponents.pLabel lblDay23;
        private pComponents.pPresenceTextBox txtDay45;
        private pComponents.pPresenceTextBox txtDay23;
        private pComponents.pLabel lblDay45;
        private pComponents.pPresenceTextBox txtDay24;
        private pComponents.pLabel lblDay44;
        private pComponents.pLabel lblDay24;
        private pComponents.pPresenceTextBox txtDay44;
        private pComponents.pLabel lblDay25;
        private pComponents.pPresenceTextBox txtDay43;
        private pComponents.pPresenceTextBox txtDay25;
        private pComponents.pLabel lblDay43;
        private pComponents.pLabel lblDay42;
        private pComponents.pPresenceTextBox txtDay42;
        private pComponents.pPresenceTextBox txtDay41;
        private pComponents.pLabel lblDay41;
        private pComponents.pLabel lblDay31;
        private pComponents.pPresenceTextBox txtDay31;
        private pComponents.pPresenceTextBox txtDay32;
        private pComponents.pLabel lblDay32;
        private pComponents.pLabel lblDay33;
        private pComponents.pPresenceTextBox txtDay35;
        private pComponents.pPresenceTextBox txtDay33;
        private pComponents.pLabel lblDay35;
        private pComponents.pPresenceTextBox txtDay34;
        private pComponents.pLabel lblDay34;
        /// <summary>
        /// Bottom strip, 24 pixels high, whose only child is chkOption.
        /// </summary>
        private pComponents.pPanel pnlBottom;
        private pComponents.pCheckBox chkOption;
        /// <summary>
        /// Top strip, 24 pixels high, whose only child is the fill-docked lblTitle.
        /// </summary>
        private pComponents.pPanel pnlTop;
        private pComponents.pLabel lblTitle;
        /// <summary>
        /// Only builds and lays out the controls; the weekend flags, color resets and visibility
        /// set in pInit and pLoad are not applied until the owner calls them.
        /// </summary>
        public ucPayrollPresenceDay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Left edge of each weekday column inside pnlDays, in pixels, indexed by day number minus
        /// one. A day outside 1 to 7 throws IndexOutOfRangeException in SetupDay or
        /// SetupWeekDayLabel. The step is 41 pixels, except 42 between columns 5 and 6; with
        /// 35-pixel cells the last column ends at 285 of the 291-pixel width.
        /// </summary>
        private static readonly int[] fDayColumnsX = { 3, 44, 85, 126, 167, 209, 250 };

        string fHours = "";

        /// <summary>
        /// This must run after construction, since it works on controls that InitializeComponent
        /// created; SetupDay and SetupWeekDayLabel have already put each of them in its day's column.
        /// </summary>
        public void pInit()
        {
            pEventHandlers.pAddMouseDownToControls(this);

            // Headers and cells in columns 6 and 7 get pIsWeekend true, and cells in columns 1 to
            // 5 get false, the same pDay >= 6 rule SetupDay uses for fore colors. For example,
            // lblDay16 is week 1, day 6 and lblDay25 is week 2, day 5. The flag is set before
            // pResetColors, so the reset runs with the new value.
            lblWeekDay6.pIsWeekend = true;
            lblWeekDay6.pTextAlignToCenter();
            // With the standard Control.BackColor, assigning the value just read stores it as the
            // control's own color, so it no longer follows the parent's BackColor if that changes
            // later. No BackColorChanged fires, because the value is equal.
            lblWeekDay6.pResetColors(); lblWeekDay6.BackColor = lblWeekDay6.BackColor;

            lblDay16.pIsWeekend = true;
            lblDay16.pTextAlignToCenter();
            lblDay16.pResetColors(); lblDay16.BackColor = lblDay16.BackColor;
            lblWeekDay7.pIsWeekend = true;
            lblWeekDay7.pTextAlignToCenter();
            lblWeekDay7.pResetColors(); lblWeekDay7.BackColor = lblWeekDay7.BackColor;
            lblDay25.pIsWeekend = false;
            lblDay25.pTextAlignToCenter();
            lblDay25.pResetColors(); lblDay25.BackColor = lblDay25.BackColor;
        }

        /// <summary>
        /// This sets the weekend flag of cells and resets their colors, then sets pIsHidden for the header
        /// and day labels. The labels are updated in place, so calling it again for another period
        /// is allowed.
        /// </summary>
        public void pLoad(SysEnums.seTimeInterval pDetailType, string pDevicedate, DateTime pBeginDate)
        {
            // lblDay66 is the only label in this method that gets pCanMouseDown, and the only one
            // whose BackColor is not reassigned after its reset.
            lblDay66.pCanMouseDown = true;
            lblDay66.pIsWeekend = true;
            lblDay66.pResetColors();

            // Only two text boxes are recolored here: txtDay66 (column 6) gets true and txtDay65
            // (column 5) gets false, the same values SetupDay gave them. The other 40 boxes keep
            // their current colors.
            txtDay66.pIsWeekend = true;
            txtDay66.pResetColors(); txtDay66.BackColor = txtDay66.BackColor;

            lblDay67.pIsWeekend = true;
            lblDay67.pResetColors(); lblDay67.BackColor = lblDay67.BackColor;
            txtDay65.pIsWeekend = false;
            txtDay65.pResetColors(); txtDay65.BackColor = txtDay65.BackColor;
            lblDay65.pIsWeekend = false;
            lblDay65.pResetColors(); lblDay65.BackColor = lblDay65.BackColor;

            lblDay63.pIsWeekend = false;
            lblDay63.pResetColors(); lblDay63.BackColor = lblDay63.BackColor;
            lblDay62.pIsWeekend = false;
            lblDay62.pResetColors(); lblDay62.BackColor = lblDay62.BackColor;

            lblDay61.pIsWeekend = false;
            lblDay61.pResetColors(); lblDay61.BackColor = lblDay61.BackColor;

            lblWeekDay4.pIsWeekend = false;
            lblWeekDay4.pResetColors(); lblWeekDay4.BackColor = lblWeekDay4.BackColor;
            lblWeekDay5.pIsWeekend = false;
            lblWeekDay5.pResetColors(); lblWeekDay5.BackColor = lblWeekDay5.BackColor;

            // Each label below gets the flag that matches its column: true for columns 6 and 7,
            // false for 1 to 5. Some labels appear more than once, always with the same value, so
            // the end state is as if each were set once.
            lblDay37.pIsWeekend = true;
            lblDay37.pResetColors(); lblDay37.BackColor = lblDay37.BackColor;
            lblDay11.pIsWeekend = false;
            lblDay11.pResetColors(); lblDay11.BackColor = lblDay11.BackColor;

            lblWeekDay7.pIsWeekend = true;
            lblWeekDay7.pResetColors(); lblWeekDay7.BackColor = lblWeekDay7.BackColor;
            lblDay56.pIsWeekend = true;
            lblDay56.pResetColors(); lblDay56.BackColor = lblDay56.BackColor;

            lblWeekDay6.pIsWeekend = true;
            lblWeekDay6.pResetColors(); lblWeekDay6.BackColor = lblWeekDay6.BackColor;
            lblDay27.pIsWeekend = true;
            lblDay27.pResetColors(); lblDay27.BackColor = lblDay27.BackColor;

            lblDay37.pIsWeekend = true;
            lblDay37.pResetColors(); lblDay37.BackColor = lblDay37.BackColor;
            lblDay67.pIsWeekend = true;
            lblDay67.pResetColors(); lblDay67.BackColor = lblDay67.BackColor;

            lblDay67.pIsWeekend = true;
            lblDay67.pResetColors(); lblDay67.BackColor = lblDay67.BackColor;
            lblDay37.pIsWeekend = true;
            lblDay37.pResetColors(); lblDay37.BackColor = lblDay37.BackColor;
            lblDay27.pIsWeekend = true;
            lblDay27.pResetColors(); lblDay27.BackColor = lblDay27.BackColor;

            lblDay37.pIsWeekend = true;
            lblDay37.pResetColors(); lblDay37.BackColor = lblDay37.BackColor;
            lblDay27.pIsWeekend = true;
            lblDay27.pResetColors(); lblDay27.BackColor = lblDay27.BackColor;

            lblDay51.pIsWeekend = false;
            lblDay51.pResetColors(); lblDay51.BackColor = lblDay51.BackColor;
            lblDay21.pIsWeekend = false;
            lblDay21.pResetColors(); lblDay21.BackColor = lblDay21.BackColor;
            lblDay21.pIsWeekend = false;
            lblDay21.pResetColors(); lblDay21.BackColor = lblDay21.BackColor;

            lblDay17.pIsWeekend = true;
            lblDay17.pResetColors(); lblDay17.BackColor = lblDay17.BackColor;
            lblDay11.pIsWeekend = false;
            lblDay11.pResetColors(); lblDay11.BackColor = lblDay11.BackColor;
            lblDay21.pIsWeekend = false;
            lblDay21.pResetColors(); lblDay21.BackColor = lblDay21.BackColor;

            lblDay53.pIsWeekend = false;
            lblDay53.pResetColors(); lblDay53.BackColor = lblDay53.BackColor;
            lblDay52.pIsWeekend = false;
            lblDay52.pResetColors(); lblDay52.BackColor = lblDay52.BackColor;
            lblDay51.pIsWeekend = false;
            lblDay51.pResetColors(); lblDay51.BackColor = lblDay51.BackColor;

            lblDay47.pIsWeekend = true;
            lblDay47.pResetColors(); lblDay47.BackColor = lblDay47.BackColor;
            lblDay36.pIsWeekend = true;
            lblDay36.pResetColors(); lblDay36.BackColor = lblDay36.BackColor;
            lblDay45.pIsWeekend = false;
            lblDay45.pResetColors(); lblDay45.BackColor = lblDay45.BackColor;
            lblDay45.pIsWeekend = false;
            lblDay45.pResetColors(); lblDay45.BackColor = lblDay45.BackColor;
            lblDay46.pIsWeekend = true;
            lblDay46.pResetColors(); lblDay46.BackColor = lblDay46.BackColor;

            lblDay35.pIsWeekend = false;
            lblDay35.pResetColors(); lblDay35.BackColor = lblDay35.BackColor;
            lblDay34.pIsWeekend = false;
            lblDay34.pResetColors(); lblDay34.BackColor = lblDay34.BackColor;
            lblWeekDay1.pIsWeekend = false;
            lblWeekDay1.pResetColors(); lblWeekDay1.BackColor = lblWeekDay1.BackColor;

            lblWeekDay2.pIsWeekend = false;
            lblWeekDay2.pResetColors(); lblWeekDay2.BackColor = lblWeekDay2.BackColor;
            lblWeekDay3.pIsWeekend = false;
            lblWeekDay3.pResetColors(); lblWeekDay3.BackColor = lblWeekDay3.BackColor;
            lblWeekDay4.pIsWeekend = false;
            lblWeekDay4.pResetColors(); lblWeekDay4.BackColor = lblWeekDay4.BackColor;

            lblWeekDay5.pIsWeekend = false;
            lblWeekDay5.pResetColors(); lblWeekDay5.BackColor = lblWeekDay5.BackColor;
            lblDay65.pIsWeekend = false;
            lblDay65.pResetColors(); lblDay65.BackColor = lblDay65.BackColor;

            // Both branches set pIsHidden false on the same labels, so every interval value gives
            // the same visibility. Labels not listed, such as lblDay12 or lblDay64, keep whatever
            // pIsHidden they already had. Text boxes are not touched here.
            if (pDetailType == SysEnums.seTimeInterval.ti_day)
            {
                lblDay56.pIsHidden = false;
                lblDay57.pIsHidden = false;
                lblDay55.pIsHidden = false;
                lblDay31.pIsHidden = false;
                lblDay15.pIsHidden = false;
                lblDay46.pIsHidden = false;
                lblWeekDay7.pIsHidden = false;
                lblDay26.pIsHidden = false;
                lblDay17.pIsHidden = false;
                lblDay16.pIsHidden = false;
                lblDay11.pIsHidden = false;
                lblWeekDay6.pIsHidden = false;
                lblDay27.pIsHidden = false;
                lblDay44.pIsHidden = false;
                lblDay37.pIsHidden = false;
                lblDay67.pIsHidden = false;
                lblDay65.pIsHidden = false;
                lblDay67.pIsHidden = false;
                lblDay37.pIsHidden = false;
                lblDay27.pIsHidden = false;
                lblDay37.pIsHidden = false;
                lblDay27.pIsHidden = false;
                lblDay51.pIsHidden = false;
                lblDay51.pIsHidden = false;
                lblDay21.pIsHidden = false;
                lblDay51.pIsHidden = false;
                lblDay27.pIsHidden = false;
                lblDay37.pIsHidden = false;
                lblDay17.pIsHidden = false;
                lblDay11.pIsHidden = false;
                lblDay21.pIsHidden = false;
                lblDay53.pIsHidden = false;
                lblDay52.pIsHidden = false;
                lblDay51.pIsHidden = false;
                lblDay47.pIsHidden = false;
                lblDay36.pIsHidden = false;
                lblDay45.pIsHidden = false;
                lblDay45.pIsHidden = false;
                lblDay46.pIsHidden = false;
                lblDay35.pIsHidden = false;
                lblDay34.pIsHidden = false;
                lblWeekDay1.pIsHidden = false;
                lblWeekDay2.pIsHidden = false;
                lblWeekDay3.pIsHidden = false;
                lblWeekDay4.pIsHidden = false;
                lblWeekDay5.pIsHidden = false;
                lblDay65.pIsHidden = false;
            }
            else
            {
                lblDay56.pIsHidden = false;
                lblDay57.pIsHidden = false;
                lblDay55.pIsHidden = false;
                lblDay31.pIsHidden = false;
                lblDay15.pIsHidden = false;
                lblDay46.pIsHidden = false;
                lblWeekDay7.pIsHidden = false;
                lblDay26.pIsHidden = false;
                lblDay17.pIsHidden = false;
                lblDay16.pIsHidden = false;
                lblDay11.pIsHidden = false;
                lblWeekDay6.pIsHidden = false;
                lblDay27.pIsHidden = false;
                lblDay44.pIsHidden = false;
                lblDay37.pIsHidden = false;
                lblDay67.pIsHidden = false;
                lblDay65.pIsHidden = false;
                lblDay67.pIsHidden = false;
                lblDay37.pIsHidden = false;
                lblDay27.pIsHidden = false;
                lblDay37.pIsHidden = false;
                lblDay27.pIsHidden = false;
                lblDay51.pIsHidden = false;
                lblDay51.pIsHidden = false;
                lblDay21.pIsHidden = false;
                lblDay51.pIsHidden = false;
                lblDay27.pIsHidden = false;
                lblDay37.pIsHidden = false;
                lblDay17.pIsHidden = false;
                lblDay11.pIsHidden = false;
                lblDay21.pIsHidden = false;
                lblDay53.pIsHidden = false;
                lblDay52.pIsHidden = false;
                lblDay51.pIsHidden = false;
                lblDay47.pIsHidden = false;
                lblDay36.pIsHidden = false;
                lblDay45.pIsHidden = false;
                lblDay45.pIsHidden = false;
                lblDay46.pIsHidden = false;
                lblDay35.pIsHidden = false;
                lblDay34.pIsHidden = false;
                lblWeekDay1.pIsHidden = false;
                lblWeekDay2.pIsHidden = false;
                lblWeekDay3.pIsHidden = false;
                lblWeekDay4.pIsHidden = false;
                lblWeekDay5.pIsHidden = false;
                lblDay65.pIsHidden = false;
            }
        }

        /// <summary>
        /// Adds pnlDays to the user control first and pnlTop last. WinForms docks from the last
        /// child to the first, so pnlTop takes the top 24 pixels, pnlBottom the bottom 24, and the
        /// fill-docked pnlDays the remaining 300 of the 348-pixel height. Layout is suspended on
        /// the three panels and the control while children are placed, and resumed at the end. Text
        /// boxes get TabIndex 0 to 41 in week-then-day order: week 3, day 5 gets (3 - 1) * 7 + 5 -
        /// 1 = 18, so Tab walks the boxes in calendar reading order.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlDays = new pComponents.pPanel();
            pnlSeparator = new pComponents.pPanel();
            txtDay66 = new pComponents.pPresenceTextBox(components);
            txtDay67 = new pComponents.pPresenceTextBox(components);
            lblDay66 = new pComponents.pLabel();
            txtDay65 = new pComponents.pPresenceTextBox(components);
            lblDay65 = new pComponents.pLabel();
            lblDay64 = new pComponents.pLabel();
            txtDay64 = new pComponents.pPresenceTextBox(components);
            lblDay67 = new pComponents.pLabel();
            txtDay63 = new pComponents.pPresenceTextBox(components);
            lblDay63 = new pComponents.pLabel();
            lblDay62 = new pComponents.pLabel();
            txtDay62 = new pComponents.pPresenceTextBox(components);
            txtDay61 = new pComponents.pPresenceTextBox(components);
            lblDay61 = new pComponents.pLabel();
            lblWeekDay6 = new pComponents.pLabel();
            lblWeekDay1 = new pComponents.pLabel();
            lblWeekDay2 = new pComponents.pLabel();
            txtDay56 = new pComponents.pPresenceTextBox(components);
            lblWeekDay3 = new pComponents.pLabel();
            txtDay57 = new pComponents.pPresenceTextBox(components);
            txtDay16 = new pComponents.pPresenceTextBox(components);
            lblWeekDay4 = new pComponents.pLabel();
            txtDay27 = new pComponents.pPresenceTextBox(components);
            lblWeekDay5 = new pComponents.pLabel();
            lblDay37 = new pComponents.pLabel();
            txtDay11 = new pComponents.pPresenceTextBox(components);
            txtDay47 = new pComponents.pPresenceTextBox(components);
            lblDay11 = new pComponents.pLabel();
            lblDay16 = new pComponents.pLabel();
            txtDay12 = new pComponents.pPresenceTextBox(components);
            lblWeekDay7 = new pComponents.pLabel();
            lblDay12 = new pComponents.pLabel();
            lblDay56 = new pComponents.pLabel();
            lblDay13 = new pComponents.pLabel();
            lblDay27 = new pComponents.pLabel();
            txtDay55 = new pComponents.pPresenceTextBox(components);
            txtDay26 = new pComponents.pPresenceTextBox(components);
            txtDay13 = new pComponents.pPresenceTextBox(components);
            lblDay46 = new pComponents.pLabel();
            lblDay55 = new pComponents.pLabel();
            txtDay36 = new pComponents.pPresenceTextBox(components);
            txtDay14 = new pComponents.pPresenceTextBox(components);
            lblDay17 = new pComponents.pLabel();
            lblDay54 = new pComponents.pLabel();
            lblDay47 = new pComponents.pLabel();
            lblDay14 = new pComponents.pLabel();
            txtDay46 = new pComponents.pPresenceTextBox(components);
            txtDay54 = new pComponents.pPresenceTextBox(components);
            lblDay57 = new pComponents.pLabel();
            lblDay15 = new pComponents.pLabel();
            lblDay26 = new pComponents.pLabel();
            txtDay53 = new pComponents.pPresenceTextBox(components);
            txtDay37 = new pComponents.pPresenceTextBox(components);
            txtDay15 = new pComponents.pPresenceTextBox(components);
            lblDay36 = new pComponents.pLabel();
            lblDay53 = new pComponents.pLabel();
            txtDay17 = new pComponents.pPresenceTextBox(components);
            lblDay52 = new pComponents.pLabel();
            txtDay52 = new pComponents.pPresenceTextBox(components);
            txtDay51 = new pComponents.pPresenceTextBox(components);
            lblDay51 = new pComponents.pLabel();
            lblDay21 = new pComponents.pLabel();
            txtDay21 = new pComponents.pPresenceTextBox(components);
            txtDay22 = new pComponents.pPresenceTextBox(components);
            lblDay22 = new pComponents.pLabel();
            lblDay23 = new pComponents.pLabel();
            txtDay45 = new pComponents.pPresenceTextBox(components);
            txtDay23 = new pComponents.pPresenceTextBox(components);
            lblDay45 = new pComponents.pLabel();
            txtDay24 = new pComponents.pPresenceTextBox(components);
            lblDay44 = new pComponents.pLabel();
            lblDay24 = new pComponents.pLabel();
            txtDay44 = new pComponents.pPresenceTextBox(components);
            lblDay25 = new pComponents.pLabel();
            txtDay43 = new pComponents.pPresenceTextBox(components);
            txtDay25 = new pComponents.pPresenceTextBox(components);
            lblDay43 = new pComponents.pLabel();
            lblDay42 = new pComponents.pLabel();
            txtDay42 = new pComponents.pPresenceTextBox(components);
            txtDay41 = new pComponents.pPresenceTextBox(components);
            lblDay41 = new pComponents.pLabel();
            lblDay31 = new pComponents.pLabel();
            txtDay31 = new pComponents.pPresenceTextBox(components);
            txtDay32 = new pComponents.pPresenceTextBox(components);
            lblDay32 = new pComponents.pLabel();
            lblDay33 = new pComponents.pLabel();
            txtDay35 = new pComponents.pPresenceTextBox(components);
            txtDay33 = new pComponents.pPresenceTextBox(components);
            lblDay35 = new pComponents.pLabel();
            txtDay34 = new pComponents.pPresenceTextBox(components);
            lblDay34 = new pComponents.pLabel();
            pnlBottom = new pComponents.pPanel();
            chkOption = new pComponents.pCheckBox();
            pnlTop = new pComponents.pPanel();
            lblTitle = new pComponents.pLabel();
            pnlDays.SuspendLayout();
            pnlBottom.SuspendLayout();
            pnlTop.SuspendLayout();
            SuspendLayout();

            pnlDays.Controls.AddRange(new Control[]
            {
                pnlSeparator, txtDay66, txtDay67, lblDay66, txtDay65, lblDay65, lblDay64, txtDay64, lblDay67, txtDay63,
                lblDay63, lblDay62, txtDay62, txtDay61, lblDay61, lblWeekDay6, lblWeekDay1, lblWeekDay2, txtDay56, lblWeekDay3,
                txtDay57, txtDay16, lblWeekDay4, txtDay27, lblWeekDay5, lblDay37, txtDay11, txtDay47, lblDay11, lblDay16,
                txtDay12, lblWeekDay7, lblDay12, lblDay56, lblDay13, lblDay27, txtDay55, txtDay26, txtDay13, lblDay46,
                lblDay55, txtDay36, txtDay14, lblDay17, lblDay54, lblDay47, lblDay14, txtDay46, txtDay54, lblDay57,
                lblDay15, lblDay26, txtDay53, txtDay37, txtDay15, lblDay36, lblDay53, txtDay17, lblDay52, txtDay52,
                txtDay51, lblDay51, lblDay21, txtDay21, txtDay22, lblDay22, lblDay23, txtDay45, txtDay23, lblDay45,
                txtDay24, lblDay44, lblDay24, txtDay44, lblDay25, txtDay43, txtDay25, lblDay43, lblDay42, txtDay42,
                txtDay41, lblDay41, lblDay31, txtDay31, txtDay32, lblDay32, lblDay33, txtDay35, txtDay33, lblDay35,
                txtDay34, lblDay34
            });
            pnlDays.Dock = DockStyle.Fill;
            pnlDays.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlDays.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlDays.Location = new Point(0, 24);
            pnlDays.Name = "pnlDays";
            pnlDays.Size = new Size(291, 300);
            pnlDays.TabIndex = 74;

            pnlSeparator.BackColor = Color.Gainsboro;
            pnlSeparator.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlSeparator.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlSeparator.Location = new Point(0, 23);
            pnlSeparator.Name = "pnlSeparator";
            pnlSeparator.Size = new Size(291, 1);
            pnlSeparator.TabIndex = 94;

            SetupWeekDayLabel(lblWeekDay1, 1, 35);
            SetupWeekDayLabel(lblWeekDay2, 2, 35);
            SetupWeekDayLabel(lblWeekDay3, 3, 34);
            SetupWeekDayLabel(lblWeekDay4, 4, 35);
            SetupWeekDayLabel(lblWeekDay5, 5, 35);
            SetupWeekDayLabel(lblWeekDay6, 6, 35);
            SetupWeekDayLabel(lblWeekDay7, 7, 35);

            SetupDay(lblDay11, txtDay11, 1, 1, 2, 0);
            SetupDay(lblDay12, txtDay12, 1, 2, 6, 1);
            SetupDay(lblDay13, txtDay13, 1, 3, 7, 2);
            SetupDay(lblDay14, txtDay14, 1, 4, 10, 3);
            SetupDay(lblDay15, txtDay15, 1, 5, 11, 4);
            SetupDay(lblDay16, txtDay16, 1, 6, 14, 5);
            SetupDay(lblDay17, txtDay17, 1, 7, 15, 6);

            SetupDay(lblDay21, txtDay21, 2, 1, 17, 7);
            SetupDay(lblDay22, txtDay22, 2, 2, 20, 8);
            SetupDay(lblDay23, txtDay23, 2, 3, 21, 9);
            SetupDay(lblDay24, txtDay24, 2, 4, 24, 10);
            SetupDay(lblDay25, txtDay25, 2, 5, 25, 11);
            SetupDay(lblDay26, txtDay26, 2, 6, 28, 12);
            SetupDay(lblDay27, txtDay27, 2, 7, 29, 13);

            SetupDay(lblDay31, txtDay31, 3, 1, 31, 14);
            SetupDay(lblDay32, txtDay32, 3, 2, 34, 15);
            SetupDay(lblDay33, txtDay33, 3, 3, 35, 16);
            SetupDay(lblDay34, txtDay34, 3, 4, 38, 17);
            SetupDay(lblDay35, txtDay35, 3, 5, 39, 18);
            SetupDay(lblDay36, txtDay36, 3, 6, 42, 19);
            SetupDay(lblDay37, txtDay37, 3, 7, 43, 20);

            SetupDay(lblDay41, txtDay41, 4, 1, 45, 21);
            SetupDay(lblDay42, txtDay42, 4, 2, 48, 22);
            SetupDay(lblDay43, txtDay43, 4, 3, 49, 23);
            SetupDay(lblDay44, txtDay44, 4, 4, 52, 24);
            SetupDay(lblDay45, txtDay45, 4, 5, 53, 25);
            SetupDay(lblDay46, txtDay46, 4, 6, 56, 26);
            SetupDay(lblDay47, txtDay47, 4, 7, 57, 27);

            SetupDay(lblDay51, txtDay51, 5, 1, 59, 28);
            SetupDay(lblDay52, txtDay52, 5, 2, 62, 29);
            SetupDay(lblDay53, txtDay53, 5, 3, 63, 30);
            SetupDay(lblDay54, txtDay54, 5, 4, 66, 31);
            SetupDay(lblDay55, txtDay55, 5, 5, 67, 32);
            SetupDay(lblDay56, txtDay56, 5, 6, 70, 33);
            SetupDay(lblDay57, txtDay57, 5, 7, 71, 34);

            SetupDay(lblDay61, txtDay61, 6, 1, 87, 35);
            SetupDay(lblDay62, txtDay62, 6, 2, 88, 36);
            SetupDay(lblDay63, txtDay63, 6, 3, 89, 37);
            SetupDay(lblDay64, txtDay64, 6, 4, 90, 38);
            SetupDay(lblDay65, txtDay65, 6, 5, 91, 39);
            SetupDay(lblDay66, txtDay66, 6, 6, 92, 40);
            SetupDay(lblDay67, txtDay67, 6, 7, 93, 41);

            pnlBottom.Controls.Add(chkOption);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlBottom.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlBottom.Location = new Point(0, 324);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new Size(291, 24);
            pnlBottom.TabIndex = 76;

            chkOption.Location = new Point(3, 3);
            chkOption.Name = "chkOption";
            chkOption.Size = new Size(241, 18);
            chkOption.TabIndex = 0;
            chkOption.Text = "";
            chkOption.UseVisualStyleBackColor = true;
            chkOption.CheckedChanged += new EventHandler(chkOption_CheckedChanged);

            pnlTop.Controls.Add(lblTitle);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.GradientEndColor = Color.Gainsboro;
            pnlTop.GradientStartColor = Color.WhiteSmoke;
            pnlTop.Location = new Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(291, 24);
            pnlTop.TabIndex = 75;

            lblTitle.BackColor = Color.Transparent;
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.Int1 = 0;
            lblTitle.Location = new Point(0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Padding = new Padding(3, 0, 0, 0);
            lblTitle.pText1 = "";
            lblTitle.pText2 = "";
            lblTitle.pText3 = "";
            lblTitle.Size = new Size(291, 24);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "";
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblTitle.UseCompatibleTextRendering = true;

            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(pnlDays);
            Controls.Add(pnlBottom);
            Controls.Add(pnlTop);
            DoubleBuffered = true;
            Name = "ucPayrollPresenceDay";
            Size = new Size(291, 348);
            pnlDays.ResumeLayout(false);
            pnlDays.PerformLayout();
            pnlBottom.ResumeLayout(false);
            pnlTop.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void chkOption_CheckedChanged(object sender, EventArgs e)
        {
            // The option box has no text and no file of this part tells what it switches.
        }

        /// <summary>
        /// Places one header in its column at y 4, 17 pixels high, sized to the given width (34 for
        /// day 3, 35 for the rest in InitializeComponent). It names the label lblWeekDay plus the
        /// day and sets TabIndex to 72 plus the day, giving 73 to 79. Text and the three pText
        /// fields start empty, so the weekday names have to be filled in after construction.
        /// </summary>
        private void SetupWeekDayLabel(pComponents.pLabel pWeekDayLabel, int pDay, int pWidth)
        {
            // Only days 6 and 7 get DarkOrange text; the other headers keep their default
            // ForeColor.
            if (pDay >= 6)
                pWeekDayLabel.ForeColor = Color.DarkOrange;
            pWeekDayLabel.Int1 = 0;
            pWeekDayLabel.Location = new Point(fDayColumnsX[pDay - 1], 4);
            pWeekDayLabel.Name = "lblWeekDay" + pDay;
            pWeekDayLabel.pText1 = "";
            pWeekDayLabel.pText2 = "";
            pWeekDayLabel.pText3 = "";
            pWeekDayLabel.Size = new Size(pWidth, 17);
            pWeekDayLabel.TabIndex = 72 + pDay;
            pWeekDayLabel.Text = "";
            pWeekDayLabel.TextAlign = ContentAlignment.BottomCenter;
            pWeekDayLabel.UseCompatibleTextRendering = true;
        }

        /// <summary>
        /// Lays out one cell from its week row and day column: the label on top, the text box 14
        /// pixels below it, both 35 wide and sharing one Tag. For week 3, day 5 this gives x 167
        /// and y 32 + 2 * 45 = 122, so lblDay35 spans 122 to 136 and txtDay35 runs from 136 to 158,
        /// 9 pixels above week 4 at 167. Week 6 gives y 257, and its boxes end at 293, inside the
        /// 300-pixel panel.
        /// </summary>
        private void SetupDay(pComponents.pLabel pDayLabel, pComponents.pPresenceTextBox pDayTextBox, int pWeek, int pDay, int pLabelTabIndex, int pTextTabIndex)
        {
            int xPosX = fDayColumnsX[pDay - 1];
            int xPosY = 32 + (pWeek - 1) * 45;
            bool xIsWeekend = pDay >= 6;
            // Tag is the text day followed by the week and day digits, for example day35. With
            // single-digit week and day values it is different for each cell, and its digits match
            // those in both control Names.
            string xTag = "day" + pWeek + pDay;

            // Day labels in columns 6 and 7 get a light orange, the others dark gray. The label's
            // own pIsWeekend is not set here; pInit and pLoad set it for some of the labels.
            pDayLabel.ForeColor = xIsWeekend ? Color.FromArgb(255, 183, 94) : Color.DarkGray;
            pDayLabel.Int1 = 0;
            pDayLabel.Location = new Point(xPosX, xPosY);
            pDayLabel.Name = "lblDay" + pWeek + pDay;
            pDayLabel.pText1 = "";
            pDayLabel.pText2 = "";
            pDayLabel.pText3 = "";
            pDayLabel.Size = new Size(35, 14);
            pDayLabel.TabIndex = pLabelTabIndex;
            pDayLabel.Tag = xTag;
            pDayLabel.Text = "";
            pDayLabel.TextAlign = ContentAlignment.BottomRight;
            pDayLabel.UseCompatibleTextRendering = true;

            pDayTextBox.BackColor = Color.White;
            pDayTextBox.Font = new Font(FontFamily.GenericSansSerif, 9f);
            // Only weekend boxes get an explicit ForeColor; the others keep the default text
            // color.
            if (xIsWeekend)
                pDayTextBox.ForeColor = Color.DarkOrange;
            pDayTextBox.Location = new Point(xPosX, xPosY + 14);
            pDayTextBox.Name = "txtDay" + pWeek + pDay;
            // Date, employee presence ID, presence type and current day number all start at -1,
            // and the type code starts empty. Whatever fills the grid has to set them, and the
            // shared handlers can meet -1 on a cell that was never filled.
            pDayTextBox.pCurrentDayNo = -1;
            pDayTextBox.pDate = -1;
            pDayTextBox.pEmplPresID = -1;
            pDayTextBox.pIsFeastDay = false;
            pDayTextBox.pIsHidden = false;
            pDayTextBox.pIsWeekend = xIsWeekend;
            pDayTextBox.pNotCountsInPayroll = false;
            pDayTextBox.pPresenceTypeCode = "";
            pDayTextBox.pPresenceTypeID = -1;
            pDayTextBox.pText1 = "";
            pDayTextBox.pText2 = "";
            pDayTextBox.Size = new Size(35, 22);
            pDayTextBox.TabIndex = pTextTabIndex;
            pDayTextBox.Tag = xTag;
            pDayTextBox.TextAlign = HorizontalAlignment.Center;
            // Every one of the 42 boxes shares the same seven handlers. A handler has to identify
            // the cell from sender, for example by its Tag or Name, and not assume a particular
            // box.
            pDayTextBox.TextChanged += new EventHandler(textBox_TextChanged);
            pDayTextBox.Enter += new EventHandler(PresenceTypeTxt_Enter);
            pDayTextBox.KeyDown += new KeyEventHandler(PresenceTypeTxt_KeyDown);
            pDayTextBox.KeyPress += new KeyPressEventHandler(PresenceTypeTxt_KeyPress);
            pDayTextBox.KeyUp += new KeyEventHandler(PresenceTypeTxt_KeyUp);
            pDayTextBox.Leave += new EventHandler(PresenceTypeTxt_Leave);
            pDayTextBox.Validating += new System.ComponentModel.CancelEventHandler(PresenceTypeTxt_Validating);
        }

    }
}
