/*
 * Declares, within the partial user control, a delegate type whose handlers receive only the
 * sender.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;


namespace ima.UserControls
{
    public partial class ucPayrollPresenceDay : UserControl
    {
        #region Delegates
        /// <summary>
        /// Unlike EventHandler, it has no EventArgs parameter.
        /// </summary>
        public delegate void TDaysChanged(Object Sender);
        #endregion
    }
}
