using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using Diagram;
using DiagramPaint;
using ima.Core;
using ima.Helper;
using ima.Properties;
using ima.data;
using ima.Logic;
using ima.Remoting;
using Repository;
using ima.Proxy;
using Ima.DBService.Model;
using CoreSKL.Core;
using CoreSKL.Common;
using Ima.Polibase;
using ima.PortalREF;
using CoreSKL.Controls;
using System.Windows.Forms.VisualStyles;
using ima.Skl.Analytics.Logic;
using Ima.DBService.Common;
using CoreSKL.MIS;

namespace ima
{
    public partial class frmMain : frmBaseMain
    {
        public System.Collections.Specialized.StringCollection ActiveForms;

        public bool IsFormActive(string FormName)
        {
            // Only ActiveForms decides the result, so this returns true even when no MDI child
            // matches the name and nothing is brought forward.
            if (ActiveForms.IndexOf(FormName) > -1)
            {
                foreach (Form frm in MdiChildren)
                {
                    if (frm.Name == FormName)
                    {
                        // Drawing is paused around BringToFront so the reordered MDI children
                        // repaint once, not in steps.
                        this.SuspendDrawing();
                        frm.BringToFront();
                        this.ResumeDrawing();

                        // Only the first child with a matching Name is raised.
                        break;
                    }
                }

                return true;
            }
            else return false;
        }


    }
}
