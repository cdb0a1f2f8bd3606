namespace ima.Workflow
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmServiceDocWorkHours : Repository.frmChildBase
    {
        public frmServiceDocWorkHours()
        {
            Name = "frmServiceDocWorkHours";
            Text = "Service document work hours";
        }
    }
}
