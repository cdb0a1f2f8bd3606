using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Slusser.Components
{
    /// <summary>
    /// Gives the MDI client area of ParentForm (where the child forms open) its BackColor.
    /// </summary>
    [ToolboxItem(true)]
    public class pMdiClientController : Component
    {
        private Form FParentForm;
        private Color FBackColor = SystemColors.AppWorkspace;

        public Color BackColor
        {
            get { return FBackColor; }
            set { FBackColor = value; Apply(); }
        }

        public BorderStyle BorderStyle { get; set; } = BorderStyle.Fixed3D;

        public Form ParentForm
        {
            get { return FParentForm; }
            set
            {
                FParentForm = value;
                if (value != null) value.Load += delegate { Apply(); };
                Apply();
            }
        }

        private void Apply()
        {
            if (FParentForm != null)
                foreach (Control c in FParentForm.Controls)
                    if (c is MdiClient) c.BackColor = FBackColor;
        }
    }
}
