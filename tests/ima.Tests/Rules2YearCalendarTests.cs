using System;
using System.Windows.Forms;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// pYearPanel, the year calendar of dlgPresenceManagement: a row per month, each month's day 1 in the column
    /// of its weekday (Monday 1 … Sunday 7), and a click on a day cell selects that date.
    /// </summary>
    public class Rules2YearCalendarTests
    {
        class Calendar : pYearPanel
        {
            public void Click(int col, int row) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 100 + (col - 1) * 10 + 5, 50 + (row - 1) * 20 + 5, 0));
        }

        [Fact]
        public void EachMonthStartsInTheColumnOfItsFirstWeekday()
        {
            var cal = new pYearPanel { Year = 2024 };
            Assert.Equal(1, cal.IsCellADate(5, 3));   // 1 March 2024 is a Friday
            Assert.Equal(31, cal.IsCellADate(35, 3));
            Assert.Equal(-1, cal.IsCellADate(4, 3));
            Assert.Equal(-1, cal.IsCellADate(36, 3));
            Assert.Equal(1, cal.IsCellADate(7, 9));   // 1 September 2024 is a Sunday
            Assert.Equal(30, cal.IsCellADate(36, 9));
            Assert.Equal(-1, cal.IsCellADate(37, 9));
            Assert.Equal(-1, new pYearPanel().IsCellADate(5, 3));
        }

        [Fact]
        public void AClickOnADaySelectsItAndOneOnAnEmptyCellSelectsNothing()
        {
            var cal = new Calendar { LeftCellWidth = 100, TopCellHeight = 50, Width = 470, Height = 290, Year = 2024 };
            DateTime clicked = DateTime.MinValue;
            cal.pOnDayClick += (s, d) => clicked = d;

            cal.Click(19, 3);
            Assert.Equal(new DateTime(2024, 3, 15), cal.SelectedDate);
            Assert.Equal(cal.SelectedDate, clicked);

            clicked = DateTime.MinValue;
            cal.Click(2, 3);
            Assert.Equal(new DateTime(1, 1, 1), cal.SelectedDate);
            Assert.Equal(DateTime.MinValue, clicked);
        }
    }
}
