namespace ima.Financial.SimpleXlsExport
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmWorkNumberAccounting : Repository.frmChildBase
    {
        public frmWorkNumberAccounting()
        {
            Name = "frmWorkNumberAccounting";
            Text = "Work number accounting";
        }
    }
}
