namespace ima.Financial.GeneralLedger
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmAuditorXmlExport : Repository.frmChildBase
    {
        public frmAuditorXmlExport()
        {
            Name = "frmAuditorXmlExport";
            Text = "Auditor XML export";
        }
    }
}
