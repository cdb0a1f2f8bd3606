namespace ima.HotelEvents
{
    /// <summary>
    /// A date in the list of dlgChangeEventDates: the yyyymmdd value in Tag, the shown text in Text.
    /// </summary>
    public class NewCheckboxListItem
    {
        public int Tag;
        public string Text;

        public override string ToString()
        {
            return Text;
        }
    }
}
