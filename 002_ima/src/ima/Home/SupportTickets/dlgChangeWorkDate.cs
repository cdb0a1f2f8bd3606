/*
 * Shows a modal date prompt; OK closes the dialog with DialogResult.OK only once a date is chosen,
 * and callers then read the public picker field.
 */
using System;
using System.Windows.Forms;

namespace ima.Home.SupportTickets
{
    public partial class dlgChangeWorkDate : Repository.dlgBase
    {
        public dlgChangeWorkDate()
        {
            InitializeComponent();
        }

        private void dlgChangeWorkDate_Load(object sender, EventArgs e)
        {
            this.dtpd_st_firstdayofweektoprocess.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // -1 is the picker's designer-set starting value, so an untouched picker is refused
            // and the dialog stays open.
            if (this.dtpd_st_firstdayofweektoprocess.Value == -1)
            {
                Utils.gf.pMessage("You must select a valid date.");
                this.dtpd_st_firstdayofweektoprocess.Focus();
            }
            else
                this.DialogResult = DialogResult.OK;            
        }
    }
}
