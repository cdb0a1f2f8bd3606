namespace ima.NavDataExport
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmNavDataExport : Repository.frmChildBase
    {
        public frmNavDataExport()
        {
            Name = "frmNavDataExport";
            Text = "NAV data export";
        }

        public void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // no file of this part holds what this handler does
        }
    }
}
