namespace ima.MasterData.CompanySpecific
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmPartnerAddresses : Repository.frmChildBase
    {
        public frmPartnerAddresses()
        {
            Name = "frmPartnerAddresses";
            Text = "Partner addresses";
        }
    }
}
