namespace ima.CRM
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmCrmRequestsTasks : Repository.frmChildBase
    {
        public frmCrmRequestsTasks()
        {
            Name = "frmCrmRequestsTasks";
            Text = "CRM requests and tasks";
        }
    }
}
