/*
 * Shows a dialog where the user picks a new ticket status from a dropdown filled with the visible
 * rows of ticket_statuses, in Ord order. OK closes it only when the selected value is 1 or more,
 * and the caller reads the public cbxStatus.
 */
using System;
using System.Windows.Forms;
using Utils;

namespace ima.Home.SupportTickets
{
    public partial class dlgTicketChangeStatus : Repository.dlgBase
    {
        public dlgTicketChangeStatus()
        {
            InitializeComponent();
        }

        private void dlgTicketChangeStatus_Load(object sender, EventArgs e)
        {
            cbxStatus.Focus();
            // Each item stores the Id column as its value and shows Name.
            Functions.FillCombo(cbxStatus, "Id", "Name", "SELECT Id, Name FROM ticket_statuses WHERE Visible=1 ORDER BY Ord", false, false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Any selected value below 1 keeps the dialog open and refocuses the dropdown.
            if (Functions.ComboSelValue(cbxStatus) < 1)
            {
                gf.pMessage("Please choose a Status from the dropdown.");
                cbxStatus.Focus();
            }
            else this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
