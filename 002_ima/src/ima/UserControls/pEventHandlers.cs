using System.Windows.Forms;

namespace ima.UserControls
{
    /// <summary>
    /// The mouse-down handling that a user control shares with the controls it holds: a press on
    /// a child moves the focus to it (a label only while its pCanMouseDown is set).
    /// </summary>
    internal static class pEventHandlers
    {
        public static void pAddMouseDownToControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                child.MouseDown += Control_MouseDown;
                pAddMouseDownToControls(child);
            }
        }

        private static void Control_MouseDown(object sender, MouseEventArgs e)
        {
            Control control = sender as Control;
            if (control is pComponents.pLabel && !(control as pComponents.pLabel).pCanMouseDown)
                return;
            if (control.CanSelect)
                control.Select();
        }
    }
}
