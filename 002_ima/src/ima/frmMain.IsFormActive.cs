/*
 * Checks whether a form name is listed in ActiveForms and, if so, raises the first MDI child with
 * that name between SuspendDrawing and ResumeDrawing.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using ima.Properties;
using Repository;
using System.Windows.Forms.VisualStyles;

namespace ima
{
    public partial class frmMain : frmBaseMain
    {

        public bool IsFormActive(string FormName)
        {
            if (ActiveForms.IndexOf(FormName) > -1)
            {
                foreach (Form frm in MdiChildren)
                {
                    if (frm.Name == FormName)
                    {
                        this.SuspendDrawing();
                        frm.BringToFront();
                        this.ResumeDrawing();

                        // Only the first child whose Name matches is raised.
                        break;
                    }
                }

                // The result depends on ActiveForms alone: it is true even when no MDI child has
                // that name.
                return true;
            }
            else return false;
        }


    }
}
