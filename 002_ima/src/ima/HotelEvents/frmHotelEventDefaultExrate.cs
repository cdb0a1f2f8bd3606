namespace ima.HotelEvents
{
    /// <summary>
    /// The default exchange rate of each hotel currency; dlgHotelDefaultExchangeRate changes one.
    /// The currencies are not added or deleted here.
    /// </summary>
    public class frmHotelEventDefaultExrate : Repository.frmListBase
    {
        public frmHotelEventDefaultExrate()
        {
            Name = "frmHotelEventDefaultExrate";
            Text = "Default exchange rates";
            TableName = "hotel_currency";
            KeyField = "id";
            ListSQL = "SELECT id, currency_code, rate FROM hotel_currency";
            tbbInsert.Visible = tbbDelete.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            dlgHotelDefaultExchangeRate dlg = new dlgHotelDefaultExchangeRate();
            dlg.currency_id = id;
            dlg.Setup();
            return ShowEditDialog(dlg, 0, () => id);
        }
    }
}
