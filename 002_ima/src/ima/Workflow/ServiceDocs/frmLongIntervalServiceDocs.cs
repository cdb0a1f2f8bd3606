namespace ima.Workflow.ServiceDocs
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmLongIntervalServiceDocs : Repository.frmChildBase
    {
        public frmLongIntervalServiceDocs()
        {
            Name = "frmLongIntervalServiceDocs";
            Text = "Long interval service documents";
        }
    }
}
