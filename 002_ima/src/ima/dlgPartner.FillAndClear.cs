using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using Utils;

namespace ima
{
    // The members that dlgPartner.Setup calls and that no piece of its version holds.
    public partial class dlgPartner : Repository.dlgLeftMenuBase
    {
        // Joined from dlgPartner.DuplicityBanksAndPrices (another version), its tab control being pTabControl1 here.
        public void btnBasicData_MouseClick(object sender, MouseEventArgs e)
        {
            bool bIsPressed = !((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed);

            if (bIsPressed != true)
            {
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, System.Drawing.FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                pTabControl1.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        // The partner row into the controls of this version that dlgPartner.Designer.cs's
        // RefreshRecordShowFields (another version) fills from the same columns.
        private void FillData(DataRow rw)
        {
            if (rw["DIC"] != DBNull.Value)
                cbxPartner_Type.SelectedValue = rw["DIC"].ToString();
            chbIsLodging.Checked = (rw["IS_LODGING"].ToString() == GV.gv.TrueText);
            chbIsForeign.Checked = (rw["FOREIGN"].ToString() == GV.gv.TrueText);
            chbIsTourOperator.Checked = (rw["IS_TOUR_OPERATOR"].ToString() == GV.gv.TrueText);
        }

        // Reloads the partner's addresses, as ClearPartner and ClearNotes reload theirs.
        void ClearAddresses(int id)
        {
            ucAddressPartner1.GetAddress(id);
        }

        void ClearOffers(int id)
        {
            // no control of this version lists the partner's offers
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // no piece of this version tells what this check box governs
        }
    }
}
