/*
 * Routes every window message through the parent Popup's ProcessResizing first, passing it to the
 * tree view only when that call returns false.
 */
using System.Windows.Forms;
namespace ima
{
    /// <summary>
    /// Treeview that can be resized inside a Popup
    /// </summary>
    public class ResizableTreeView : pComponents.pTreeView
    {
        //-------------------------------------------------------
        public ResizableTreeView()
        {
        }
        //-------------------------------------------------------
        protected override void WndProc(ref Message m)
        {
            // The control must sit directly inside a Popup, or the cast yields null here.
            if (!(Parent as Popup).ProcessResizing(ref m))
                base.WndProc(ref m);
        }
    }
}
