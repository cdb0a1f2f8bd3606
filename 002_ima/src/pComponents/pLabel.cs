using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pComponents
{
    /// <summary>
    /// Label with free slots (pText1..3, Int1) the forms fill in and read back.
    /// </summary>
    [ToolboxItem(true), ToolboxBitmap(typeof(pLabel), "Icons.pLabel.bmp")]
    public class pLabel : Label
    {
        [Category("_Special")] public string pText1 { get; set; }
        [Category("_Special")] public string pText2 { get; set; }
        [Category("_Special")] public string pText3 { get; set; }
        [Category("_Special")] public int Int1 { get; set; }
    
        /// <summary>A day label of a weekend: shown in the weekend colour when its colours are reset.</summary>
        [Category("_Special")] public bool pIsWeekend { get; set; }
        /// <summary>A label hidden from the user's view of a grid of days.</summary>
        [Category("_Special")] public bool pIsHidden { get; set; }
        /// <summary>Whether a mouse press on the label is taken (a day label that can be chosen).</summary>
        [Category("_Special")] public bool pCanMouseDown { get; set; } = true;

        /// <summary>Centres the text in the label.</summary>
        public void pTextAlignToCenter()
        {
            TextAlign = ContentAlignment.MiddleCenter;
        }

        /// <summary>Back to the label's plain colours: the weekend colour for a weekend day, else the parent's.</summary>
        public void pResetColors()
        {
            BackColor = pIsWeekend ? Color.MistyRose : Color.Transparent;
            ForeColor = SystemColors.ControlText;
        }
    }
}
