namespace ima.Financial.SimpleXlsExport
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmSpendPlaceAccounting : Repository.frmChildBase
    {
        public frmSpendPlaceAccounting()
        {
            Name = "frmSpendPlaceAccounting";
            Text = "Spend place accounting";
        }
    }
}
