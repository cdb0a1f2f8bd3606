namespace ima
{
    /// <summary>
    /// The ticker that dlgVATKeys tells to set its timer status after a VAT key is saved. No file of
    /// this part holds the ticker or what it shows, so TimerStatusSet does nothing.
    /// </summary>
    public class Ticker
    {
        public static readonly Ticker ticker = new Ticker();

        public void TimerStatusSet()
        {
            // no file of this part holds what this sets
        }
    }
}
