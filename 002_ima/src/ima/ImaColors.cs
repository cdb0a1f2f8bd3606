using System.Drawing;

namespace ima
{
    /// <summary>
    /// The row colours and marks of the bank matching grid (dlgBankMatchingTitles): a matched row is
    /// green, a partly matched one orange; picChecked and picPartial are the marks of the tick column.
    /// </summary>
    public static class ImaColors
    {
        public static readonly Color ImaGreenCell = Color.FromArgb(198, 239, 206);
        public static readonly Color ImaOrangeCell = Color.FromArgb(255, 222, 173);
        public static Image picChecked { get { return Properties.Resources.check; } }
        public static Image picPartial { get { return Properties.Resources.StateYellow; } }
    }
}
