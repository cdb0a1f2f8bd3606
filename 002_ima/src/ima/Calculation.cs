namespace ima
{
    /// <summary>
    /// The calculations that name units of measure.
    /// </summary>
    public static partial class Calculation
    {
        /// <summary>
        /// Carries the rename of the unit (from oldName) into the calculations that name it. No
        /// file of this part holds such calculations: there is nothing to rename, and it succeeds.
        /// </summary>
        public static bool ChangeUOMName(int unitID, string oldName)
        {
            return true;
        }
    }
}
