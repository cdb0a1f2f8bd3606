using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pComponents
{
    [ToolboxItem(true), ToolboxBitmap(typeof(pTabControl), "Icons.pTabControl.bmp")]
    public class pTabControl : TabControl
    {
        private bool FHideTabs;

        /// <summary>
        /// Shrinks the tab headers to nothing, so the pages are switched from code only.
        /// </summary>
        [Category("_Special"), DefaultValue(false)]
        public bool HideTabs
        {
            get { return FHideTabs; }
            set
            {
                FHideTabs = value;
                if (!value) return;
                Appearance = TabAppearance.FlatButtons;
                SizeMode = TabSizeMode.Fixed;
                ItemSize = new Size(0, 1);
            }
        }
    }
}
