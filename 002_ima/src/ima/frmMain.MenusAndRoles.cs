using System;
using System.Windows.Forms;

namespace ima
{
    public partial class frmMain
    {
        // The menu items and form events below are wired by the designer; no file of this part holds what
        // they would open or do, so their bodies are empty. The two that repeat the job of a member of this
        // form call it.
        private void mnuEdiInvoice_Click(object sender, EventArgs e) { }
        private void mnuEdiShipped_Click(object sender, EventArgs e) { }
        private void mnuEHP_Click(object sender, EventArgs e) { }
        private void mnuOrder_Click(object sender, EventArgs e) { }
        private void mnuPartnerOrder_Click(object sender, EventArgs e) { }
        private void mnuSpedition_Click(object sender, EventArgs e) { }
        private void mnuDVVKeszletfeltolto_Click(object sender, EventArgs e) { }
        private void mnuDVVHumanFeltolto_Click(object sender, EventArgs e) { }
        private void mnuDocWarehousePrd_Click(object sender, EventArgs e) { }
        private void pKeszletHaztartas_Click(object sender, EventArgs e) { }
        private void pKeszletFoglyom_Click(object sender, EventArgs e) { }
        private void pBetegelotti_Click(object sender, EventArgs e) { }
        private void btnAdatbazisNy_Click(object sender, EventArgs e) { }
        private void btnAdatBekeres_Click(object sender, EventArgs e) { }
        private void mnuEditMergeWindows_Click(object sender, EventArgs e) { }
        private void tsFootOrder_Click(object sender, EventArgs e) { }
        private void mnuCompleteSelectedWindows_Click(object sender, EventArgs e) { }
        private void mnuColorSettings_Click(object sender, EventArgs e) { }
        private void mnuReportsList_Click(object sender, EventArgs e) { }
        private void mnuAbout_Click(object sender, EventArgs e) { }
        private void tsbUsernameMenu_Click(object sender, EventArgs e) { }
        private void tmrMessageBoard_Tick(object sender, EventArgs e) { }
        private void frmMain_Activated(object sender, EventArgs e) { }
        private void frmMain_LocationChanged(object sender, EventArgs e) { }
        private void frmMain_SizeChanged(object sender, EventArgs e) { }

        // Steps of a change of user or company, of the start and of the status bar that no file of this
        // part holds; nothing in it reads what they would set, so their bodies are empty.
        private void RestartApp()
        {
            // no file of this part holds what is reset for the new user or company
        }

        private void CheckLGBU()
        {
            // no file of this part holds what this checks for the new company
        }

        private void ShowNextTip()
        {
            // no file of this part holds the tips
        }

        private void StartChat()
        {
            // no file of this part holds the chat it would open
        }

        private void performAuthorizationsForProfileRoles()
        {
            // no file of this part holds the profile roles; the menu MenuFunctions.GetMenuDataSet_New
            // reads is already limited to the user's right group
        }

        private void mnuMainMenu_Paint(object sender, PaintEventArgs e)
        {
            toolStripPanel1_Paint(sender, e);
        }

        private void pnlLeftSide_CollapsedChanged(object sender, MouseEventArgs e)
        {
            localMenuPanel_MouseClick_1(sender, e);
        }
    }
}
