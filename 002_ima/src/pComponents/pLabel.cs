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
    }
}
