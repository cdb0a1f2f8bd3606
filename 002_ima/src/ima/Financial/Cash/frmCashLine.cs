namespace ima.Financial.Cash
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmCashLine : Repository.frmChildBase
    {
        /// <summary>
        /// Set by frmMain.StartChildForm for its cash-line variants (input: ShowAll; output:
        /// cash_out; general journal: cash_in).
        /// </summary>
        public bool ShowAll = false;
        public SysEnums.seCashType CashType = SysEnums.seCashType.cash_in;

        public frmCashLine()
        {
            Name = "frmCashLine";
            Text = "Cash lines";
        }
    }
}
