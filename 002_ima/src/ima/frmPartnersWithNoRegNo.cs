namespace ima
{
    /// <summary>
    /// List of the partners whose registration number is empty, to be completed in dlgPartner.
    /// </summary>
    public class frmPartnersWithNoRegNo : frmPartner
    {
        public frmPartnersWithNoRegNo()
        {
            Name = "frmPartnersWithNoRegNo";
            Text = "Partners with no registration number";
            ListSQL = "SELECT prt_PartnerID, prt_Name, prt_PartnerType FROM partners WHERE prt_Deleted = 0 AND COALESCE(prt_RegNo, '') = '' ORDER BY prt_Name";
            tbbInsert.Visible = tbbDelete.Visible = false;
        }
    }
}
