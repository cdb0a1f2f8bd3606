namespace ima.SalesAndPurchase.Reports
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmKataReport : Repository.frmChildBase
    {
        public frmKataReport()
        {
            Name = "frmKataReport";
            Text = "KATA report";
        }
    }
}
