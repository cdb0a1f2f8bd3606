namespace ima.HotelEvents
{
    /// <summary>The table and columns of a banquet (dlgHavsBanquet): lg_hotelEvents, keyed by lg_hotelEvents_id.</summary>
    public static class HotelEventsTable
    {
        public const string _Table = "lg_hotelEvents", _recID = "lg_hotelEvents_id";
        public const string ActivityID = "ActivityID", Amount = "Amount", CurrencyID = "CurrencyID", ExUserID = "ExUserID", ExchangeRate = "ExchangeRate",
            LocationID = "LocationID", NoSerieNr = "NoSerieNr", NoSerieYearID = "NoSerieYearID", ReferenceID = "ReferenceID", ResponsableID = "ResponsableID",
            VatKeyID = "VatKeyID", breakfast = "breakfast", comments = "comments", contact = "contact", contact_info = "contact_info",
            contr_administration_id = "contr_administration_id", contr_location_id = "contr_location_id", contract_id = "contract_id", date = "date",
            date_begin = "date_begin", date_end = "date_end", delivery_time = "delivery_time", food_amount = "food_amount", name = "name",
            time_begin = "time_begin", vat_amount = "vat_amount";
    }
}
