namespace ima.HotelEvents
{
    /// <summary>
    /// Whether the offer prints are kept in the file store (FileUtils.SaveFileToDB) rather than in the
    /// print row's file column. Nothing of this part turns it on, so the PDF goes into the row.
    /// </summary>
    public static class ConstAddAdministration
    {
        public static bool BtnIsChecked = false;
    }
}
