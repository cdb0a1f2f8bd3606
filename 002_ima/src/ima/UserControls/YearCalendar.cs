using System.Windows.Forms;

namespace ima.UserControls
{
    /// <summary>
    /// The many-month calendar of dlgBigCalendar: a MonthCalendar, of which the dialog sets the
    /// month grid (CalendarDimensions), the colours and the first day of the week, and reads the
    /// selected range.
    /// </summary>
    public class YearCalendar : MonthCalendar
    {
    }
}
