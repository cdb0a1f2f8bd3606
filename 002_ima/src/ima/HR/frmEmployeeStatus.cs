namespace ima.HR
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmEmployeeStatus : Repository.frmChildBase
    {
        public frmEmployeeStatus()
        {
            Name = "frmEmployeeStatus";
            Text = "Employee statuses";
        }
    }
}
