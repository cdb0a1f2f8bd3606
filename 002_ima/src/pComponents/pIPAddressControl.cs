using System.ComponentModel;
using System.Windows.Forms;

namespace pComponents
{
    /// <summary>
    /// Text box for an IPv4 address: it takes digits and dots only.
    /// </summary>
    [ToolboxItem(true)]
    public class pIPAddressControl : TextBox
    {
        // Designer settings: the address is one field, so Tab always leaves it and the height
        // follows the font, as in any one-line text box.
        [Category("_Special"), DefaultValue(false)] public bool AllowInternalTab { get; set; }
        [Category("_Special"), DefaultValue(true)] public bool AutoHeight { get; set; } = true;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
