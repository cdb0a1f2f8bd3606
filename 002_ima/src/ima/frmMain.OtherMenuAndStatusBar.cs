/*
 * Handles the main form's menu items for statistics, license-key dialogs and child forms, opens
 * chat from the status bar, and tracks usage time through two timers. The tmrNav tick counts up in
 * a shared counter in GV.gv, ends the usage record after a set time without activity and reopens
 * it later. The timerLastMsg tick pauses tmrNav while popup data loads and restarts it only when
 * getData returns false.
 */
using System;
using System.Windows.Forms;
using Repository;
using ima.GeneralForms;

namespace ima
{
    public partial class frmMain : frmBaseMain
    {
        private void miOther_BookingLinesStatistics_5488_Click(object sender, EventArgs e)
        {
            // The test is equality, so only Shift plus Control opens the general statistics; any
            // other key set, including Shift plus Control plus Alt, opens the per-company dialog.
            if (Control.ModifierKeys == (Keys.Shift | Keys.Control))
            {
                dlgBookingLinesStatistics dlg = new dlgBookingLinesStatistics();
                dlg.ShowDialog();
                dlg.Dispose();
            }
            else
            {
                dlgBookingLinesStatisticsCompanies dlg = new dlgBookingLinesStatisticsCompanies();
                dlg.ShowDialog();
                dlg.Dispose();
            }

        }

        private void miActions_Stocktaking_3406_Click(object sender, EventArgs e)
        {
           
        }

        private void miOther_Dictionary_3703_Click(object sender, EventArgs e)
        {
            
        }

        private void miOther_API_LicenseKeys_3967_Click(object sender, EventArgs e)
        {
            ima.GeneralForms.dlgLicenseKeys_New dlg = new dlgLicenseKeys_New();
            dlg.ShowDialog();
        }

        private void tmrNav_Tick(object sender, EventArgs e)
        {
            if (SettingsFromDB.SettMain_SaveUsageStatistics == false) return;

            // The record reopens when the counter is zero after a close, or when
            // SuspensionOccurred is set; both flags are cleared and the counter restarts at zero.
            if ((GV.gv.SecondsPassed == 0 && GV.gv.LoginrecordClosed == true) || SuspensionOccurred == true)
            {
                GV.gv.LoginrecordClosed = false;
                SuspensionOccurred = false;
                rUsersLogins.ResetLoginrecord(CurrentUserName, true);
                GV.gv.SecondsPassed = 0;
            }

            // Each tick adds one, and the limit below is minutes times 60, so a tick counts as a
            // second.
            GV.gv.SecondsPassed++;

            // End the usage if user is inactive
            if (ActiveMdiChild != null)
            {
                // With 5 inactivity minutes the limit is 300, so usage ends on the tick that takes
                // the counter to 301, and only while an MDI child is open.
                if ((GV.gv.SecondsPassed > (60 *SettingsFromDB.SettMain_UsageInactivityMinutes)) && (GV.gv.LoginrecordClosed == false))
                {
                    rUsersLogins.EndUsage();
                    GV.gv.LoginrecordClosed = true;
                }
            }
        }

        private void miSettings_DbUpg_Click(object sender, EventArgs e)
        {
            StartChildForm(VLN.getLocalDescr(2989454), "");
        }

        private void miOther_API_KPICards_4018_Click(object sender, EventArgs e)
        {
            ima.GeneralForms.dlgLicenseKeys_API dlg = new dlgLicenseKeys_API();
            dlg.ShowDialog();
        }

        private void miOther_TraceroutePing_Click(object sender, EventArgs e)
        {
            StartChildForm(VLN.getLocalDescr(2399280), VLN.getLocalDescr(5644728));
        }

        private void timerLastMsg_Tick(object sender, EventArgs e)
        {
            tmrNav.Enabled = false;

            // If getData returns true, tmrNav stays disabled and usage counting stops.
            bool loadNotWarnings = clsPopup.getData(false);

            if (loadNotWarnings == false) tmrNav.Enabled = true;
        }

        private void stbUser_MouseDown(object sender, EventArgs e)
        {
            StartChat();
        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            StartChat();
        }

        private void miOther_UsersMessages_4336_Click(object sender, EventArgs e)
        {
            StartChildForm(VLN.getLocalDescr(4131353), VLN.getLocalDescr(4131353));
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container before the base form cleans up its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
