namespace ima
{
    /// <summary>
    /// Fixed ids that the code compares stored values with.
    /// </summary>
    public static class Fixer
    {
        /// <summary>
        /// The journals (bkkjournalline.bkkjournalheaderid) whose kind changes how a bank line is
        /// counted in a settlement: the opening-balance journal and the normal bank-transfer journal.
        /// </summary>
        public enum BKKJournalHeader
        {
            Nyito = 1,
            NormalBanAtutalas = 2
        }
    }
}
