using System;
using System.Drawing;
using System.Windows.Forms;
using GV;
using Repository;
using System.Drawing.Drawing2D;
using ima;
using pComponents;
using System.Collections.Generic;
using Utils;

namespace ima.HR
{
    public partial class dlgPayrollSettings : Repository.dlgLeftMenuBase, IMessageFilter
    {
        #region Members
        private const int WM_MOUSEWHEEL = 522;
        private System.ComponentModel.IContainer c26b9f2ee37d7f5930c8883513c4e98ab = null;
        // The pages that the left menu's labels select (their Tag is the page index).
        private pTabControl tcMain;
        // The scrolling panel of the settings page whose fields tabPage2_Resize lays out.
        private pPanel cb1b667045d2a3aa70554eb935657c518;
        // The control placed under the laid-out fields.
        private Control cacf5740b2b7d48a135962fd047870df0;
        // The row selected on the calling form (SetcFormRowSelectedIndex).
        private int formRowSelectedIndex = -1;
        // Cleared while the GL account dialog adds an account, set again once the accounts are reloaded.
        private bool SyncGrid = true;
        // The GL accounts the settings choose from (LoadGLAccounts).
        private Utils.Definitions.TDataSetStruct GLAccounts;
        #endregion

        /// <summary>
        /// Opens the dialog on the given page of the left menu.
        /// </summary>
        public void InitForm(int page)
        {
            if (tcMain != null && page >= 0 && page < tcMain.TabCount)
                tcMain.SelectedIndex = page;
        }

        /// <summary>
        /// Ends the edit of the focused control, so that its value is taken before another dialog opens.
        /// </summary>
        private void CheckPendingChanges()
        {
            this.Validate();
        }

        /// <summary>
        /// Reloads the GL accounts (GLAccounts table) the settings choose from.
        /// </summary>
        private void LoadGLAccounts()
        {
            GLAccounts = DatabaseUtils.DBUtils.GetDataSet("SELECT ID, Code, FullName FROM GLAccounts ORDER BY Code");
            if (GLAccounts.BasePackage.Result != 0)
                FileUtils.WriteInLogIMA("dlgPayrollSettings.LoadGLAccounts: " + GLAccounts.BasePackage.LogMessage);
            SyncGrid = true;
        }

        private void SuspendDrawing()
        {
            this.SuspendLayout();
        }

        private void ResumeDrawing()
        {
            this.ResumeLayout(true);
            this.Refresh();
        }

        /// <summary>
        /// Holds the layout back while the dialog is resized and lays it out once at the end.
        /// </summary>
        private static class ResizeUpdatedScreenEnabler
        {
            public static void Begin(Form form)
            {
                form.SuspendLayout();
            }

            public static void Update(Form form)
            {
                form.ResumeLayout(true);
                form.Refresh();
            }
        }

        #region  Event: tabButton-en

        private void t_label_MouseEnter(object sender, System.EventArgs e)
        {
            // The pressed colour marks the selected page, so hover styling leaves that label
            // alone.
            if ((sender as pLabel).ForeColor != gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = gv.DlgLeftNavigationOver;
            }
            
        }

        private void t_label_MouseLeave(object sender, System.EventArgs e)
        {
            if ((sender as pLabel).ForeColor != gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        private void t_label_MouseDown(object sender, MouseEventArgs e)
        {

            if ((sender as pLabel).ForeColor != gv.DlgLeftNavigationPressed)
            {
                // Other labels are reset first so only one menu entry shows as pressed.
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = gv.DlgLeftNavigationPressed;
                // The label's Tag holds the page index that the menu selects.
                tcMain.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        private void t_pbButton_Click(object sender, System.EventArgs e)
        {
            // Pending edits are handled before the account dialog opens and the accounts are
            // reloaded.
            CheckPendingChanges();
            dlgGLAccount dlg = new dlgGLAccount();
            try
            {
                SyncGrid = false;
                // Setup with -1 opens the dialog for a new account; 0 means ready to show and -1
                // means the insert could not be prepared.
                int setupResult = dlg.Setup(-1);
                if (setupResult == 0)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // The account list is reloaded only when the dialog is confirmed.
                        LoadGLAccounts();
                    }
                }
                else if (setupResult == -1)
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                gf.pMessage("Error while adding the GL account.", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                // The exception is both shown to the user as a generic message and written to the
                // log with its text.
                FileUtils.WriteInLogIMA("dlgPayrollSettings - add GL account: " + ex.Message);
            }
        }

        #endregion
      
        internal void SetcFormRowSelectedIndex(int cValue_)
        {
            formRowSelectedIndex = cValue_;
        }

        #region  REARRANGING CONTROLS
        static int CompareControls(Control x, Control y) { return x.TabIndex.CompareTo(y.TabIndex); }
        private void tabPage2_Resize(object sender, System.EventArgs e)
        {

            SuspendDrawing();

            // Half of the panel width after 18 and 16 pixels are reserved, so each of the two
            // columns gets this width; at 400 wide the result is (400-18-16)/2 = 183.
            int buttonLeft = ((cb1b667045d2a3aa70554eb935657c518.Width - 18) - 16) / 2;
            int t_pcLeft = buttonLeft + 12;

            int currentHeight = 10;

            List<Control> listOfControls = new List<Control>();
            foreach (Control myControl in cb1b667045d2a3aa70554eb935657c518.Controls)
            {
                listOfControls.Add(myControl);
            }
            // Sorting by TabIndex makes currentHeight grow in tab order, not in the order the
            // controls were added to the collection.
            listOfControls.Sort(CompareControls);

            foreach (Control myControls in listOfControls)
            {
                // Controls tagged HP, UR, BP or DP keep their designer position and width. Every
                // control on this panel must have a non-null Tag, or ToString throws here.
                if ((myControls.Tag.ToString() == "HP") || (myControls.Tag.ToString() == "UR") || (myControls.Tag.ToString() == "BP") || (myControls.Tag.ToString() == "DP"))
                { }
                else
                {
                    // Tab order drives the grid: every four tab indexes form two rows of two
                    // columns, so a control's slot is its TabIndex modulo 4, and a control with an
                    // out-of-sequence TabIndex lands in the wrong cell.
                    int remainder = myControls.TabIndex % 4;

                    // If first of a set, move left and update the currentHeight to top of the box:
                    if (remainder == 0)
                    {
                        myControls.Left = 6;
                        myControls.Top = currentHeight;
                    }

                    // If second of a set, move to the right column and set the height for next control:

                    if (remainder == 1)
                    {
                        myControls.Left = t_pcLeft;
                        myControls.Top = currentHeight;
                        currentHeight = currentHeight + 19;
                    }

                    // Third set:
                    if (remainder == 2)
                    {
                        myControls.Left = 6;
                        myControls.Top = currentHeight;

                    }

                    // Fourth of a set:
                    if (remainder == 3)
                    {
                        myControls.Left = t_pcLeft;
                        myControls.Top = currentHeight;
                        // A label row plus a field row take 19 + 32 = 51 pixels per set of four
                        // controls.
                        currentHeight = currentHeight + 32;
                        // These tab indexes close a group, so an extra 22 pixels of gap is added
                        // before the next group. Changing the tab order of the page means updating
                        // this list.
                        if (myControls.TabIndex == 23 || myControls.TabIndex == 51 || myControls.TabIndex == 59 || myControls.TabIndex == 71 || myControls.TabIndex == 79) { currentHeight = currentHeight + 22; }
                    }

                    myControls.Width = buttonLeft;
                }

            }
            // The control below the grid is placed 5 pixels under the last row, so it follows the
            // laid-out fields at any width.
            cacf5740b2b7d48a135962fd047870df0.Top = currentHeight + 5;
            ResumeDrawing();
        }
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_MOUSEWHEEL)
            {
                // get the control which is under the current cursor position
                Control ctrl = Control.FromChildHandle(m.HWnd);
                // Only direct children of the scroll panel are redirected; wheel messages over
                // other controls keep their normal handling.
                if ((ctrl != null) && (ctrl.Parent != null) && (object.ReferenceEquals(ctrl.Parent, cb1b667045d2a3aa70554eb935657c518)))
                {
                    // The low 16 bits of LParam hold the screen X and the high bits the Y of the
                    // cursor for the wheel message.
                    Point pos = new Point(m.LParam.ToInt32() & 0xffff, m.LParam.ToInt32() >> 16);
                    if (ctrl.ClientRectangle.Contains(ctrl.PointToClient(pos)))
                    {
                        // set the handle of m to the handle of our container panel:
                        m.HWnd = cb1b667045d2a3aa70554eb935657c518.Handle;
                        // scroll panel:
                        cb1b667045d2a3aa70554eb935657c518.HandleChildMessage(m);
                        // Returning true consumes the message, so the child control under the
                        // cursor does not also react to the wheel.
                        return true;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// The filter is application-wide; it must be removed again by DisconnectMouseWheelFilter,
        /// or the form stays registered after it closes.
        /// </summary>
        private void ConnectMouseWheelFilter(object sender, System.EventArgs e)
        {
            // add the filter:
            Application.AddMessageFilter(this);
        }

        private void DisconnectMouseWheelFilter(object sender, System.EventArgs e)
        {
            // remove the filter:
            Application.RemoveMessageFilter(this);
        }

        private void ResizeUpdatedScreenEnabler_Begin(object sender, EventArgs e)
        {
            ResizeUpdatedScreenEnabler.Begin(this);
        }

        private void ResizeUpdatedScreenEnabler_Update(object sender, EventArgs e)
        {
            ResizeUpdatedScreenEnabler.Update(this);
        }

        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (c26b9f2ee37d7f5930c8883513c4e98ab != null)) { c26b9f2ee37d7f5930c8883513c4e98ab.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
