namespace ima.Financial.GeneralLedger.ErrorFix
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmEqChangedBecauseOfStorno : Repository.frmChildBase
    {
        public frmEqChangedBecauseOfStorno()
        {
            Name = "frmEqChangedBecauseOfStorno";
            Text = "Equalizations changed by a reversal";
        }
    }
}
