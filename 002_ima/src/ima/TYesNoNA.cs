namespace ima
{
    /// <summary>
    /// A yes / no / not-given answer, stored as its number (dlgComputeHolidays writes yna_NA).
    /// </summary>
    public enum TYesNoNA
    {
        yna_Yes,
        yna_No,
        yna_NA
    }
}
