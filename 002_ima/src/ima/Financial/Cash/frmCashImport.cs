namespace ima.Financial.Cash
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmCashImport : Repository.frmChildBase
    {
        public frmCashImport()
        {
            Name = "frmCashImport";
            Text = "Cash import";
        }
    }
}
