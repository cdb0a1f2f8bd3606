namespace ima.HotelEvents
{
    /// <summary>
    /// List of the event locations; dlgHotelEventsLocation edits one.
    /// </summary>
    public class frmHavsEventLocation : Repository.frmListBase
    {
        public frmHavsEventLocation()
        {
            Name = "frmHavsEventLocation";
            Text = "Event locations";
            TableName = "table_hotellocation";
            KeyField = "HotelLocationID";
            ListSQL = "SELECT HotelLocationID, EventLocation_Code, Name, ContactPerson, Phone, LocationType FROM table_hotellocation WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgHotelEventsLocation dlg = new dlgHotelEventsLocation();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}
