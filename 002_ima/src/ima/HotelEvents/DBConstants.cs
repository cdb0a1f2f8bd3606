namespace ima.HotelEvents
{
    /// <summary>
    /// The tables, columns, queries and messages of a hotel event's job (dlgHAVSJob): the job (hotel_event_job), its items
    /// (hotel_event_job_item) and the rooms of the event's hotel location (table_hotellocation_room). The column names
    /// are also the names of the commands' parameters and of the item grid's columns.
    /// </summary>
    public static class DBConstants
    {
        public const string hevj = "hotel_event_job", hevj_pk_id = "hevj_pk_id", hevj_hev_id = "hevj_hev_id", hevj_item_number = "hevj_item_number",
            hevj_hotel_equipment_room_id = "hevj_hotel_equipment_room_id", hevj_item_description = "hevj_item_description", hevj_location = "hevj_location",
            hevj_comment_for_technician = "hevj_comment_for_technician", hevj_int_note = "hevj_int_note", hevj_is_synchronized = "hevj_is_synchronized",
            hevj_discount_percent = "hevj_discount_percent", hevj_start_of_setup_date = "hevj_start_of_setup_date", hevj_start_of_setup_time = "hevj_start_of_setup_time",
            hevj_handover_date = "hevj_handover_date", hevj_handover_time = "hevj_handover_time", hevj_start_of_event_date = "hevj_start_of_event_date",
            hevj_start_of_event_time = "hevj_start_of_event_time", hevj_start_of_dismantling_date = "hevj_start_of_dismantling_date",
            hevj_start_of_dismantling_time = "hevj_start_of_dismantling_time";

        /// <summary>A new job of the event (@hevj_hev_id) with its item number (@hevj_item_number).</summary>
        public const string hevj_INSERT = "INSERT INTO hotel_event_job (hevj_hev_id, hevj_item_number) VALUES (@hevj_hev_id, @hevj_item_number)";

        /// <summary>The job's fields; the job's id follows.</summary>
        public const string hevj_UPDATE1 = "UPDATE hotel_event_job SET hevj_discount_percent = @hevj_discount_percent, hevj_is_synchronized = @hevj_is_synchronized, "
            + "hevj_item_description = @hevj_item_description, hevj_location = @hevj_location, hevj_comment_for_technician = @hevj_comment_for_technician, "
            + "hevj_int_note = @hevj_int_note, hevj_hev_id = @hevj_hev_id, hevj_hotel_equipment_room_id = @hevj_hotel_equipment_room_id, "
            + "hevj_start_of_setup_date = @hevj_start_of_setup_date, hevj_start_of_setup_time = @hevj_start_of_setup_time, hevj_handover_date = @hevj_handover_date, "
            + "hevj_handover_time = @hevj_handover_time, hevj_start_of_event_date = @hevj_start_of_event_date, hevj_start_of_event_time = @hevj_start_of_event_time, "
            + "hevj_start_of_dismantling_date = @hevj_start_of_dismantling_date, hevj_start_of_dismantling_time = @hevj_start_of_dismantling_time WHERE hevj_pk_id = ";

        /// <summary>The job's discount (@hevj_discount_percent) given to every item of job {0}.</summary>
        public const string hevj_UPDATE2 = "UPDATE hotel_event_job_item SET hej_hein_discount_percent = @hevj_discount_percent WHERE hej_hevj_id = {0}";

        /// <summary>The event's highest job number (hev_max_hevj_item_number); the event's id follows.</summary>
        public const string hev_pk_id = "SELECT MAX(hevj_item_number) AS hev_max_hevj_item_number FROM hotel_event_job WHERE hevj_hev_id = ";
        public const string hev_max_hevj_item_number = "hev_max_hevj_item_number";

        public const string hej = "hotel_event_job_item", hej_pk_id = "hej_pk_id", hej_flag_description = "reservice", hej_price_unit = "hej_price_unit",
            hej_number_of_unit = "hej_number_of_unit", hej_quantity = "hej_quantity", hej_hein_discount_percent = "hej_hein_discount_percent",
            hej_heji_number_of_day = "heji_number_of_day", hej_total_price_unit_h = "total_price_unit_h", hej_discount_col = "discount_col",
            hej_service_description = "hej_service_description", hej_humi_remark = "hej_humi_remark";

        /// <summary>The items of job {0}, with the gross and net columns the dialog fills.</summary>
        public const string hevji_GET1 = "SELECT hej_pk_id, hej_service AS reservice, hej_price_unit, hej_number_of_unit, hej_quantity, hej_hein_discount_percent, heji_number_of_day, "
            + "CAST(0 AS DECIMAL(18,4)) AS total_price_unit_h, CAST(0 AS DECIMAL(18,4)) AS discount_col, hej_service_description, hej_humi_remark "
            + "FROM hotel_event_job_item WHERE hej_hevj_id = {0} ORDER BY hej_pk_id";

        /// <summary>An item's fields; the item's id follows.</summary>
        public const string hej_UPDATE1 = "UPDATE hotel_event_job_item SET hej_quantity = @hej_quantity, heji_number_of_day = @heji_number_of_day, hej_number_of_unit = @hej_number_of_unit, "
            + "hej_price_unit = @hej_price_unit, hej_hein_discount_percent = @hej_hein_discount_percent, hej_service_description = @hej_service_description, "
            + "hej_humi_remark = @hej_humi_remark WHERE hej_pk_id = ";

        /// <summary>The rooms of the location: the key column is thelr + DBFields.FIELD_ID, the query ends with the location's id (then the hidden rooms' condition).</summary>
        public const string thelr = "HotelLocation_Room", thelr_hotel_name = "HotelLocation_Room_Name_TEMP",
            thelr_hotel_location_id = "SELECT HotelLocation_Room_ID, HotelLocation_Room_Name_TEMP FROM table_hotellocation_room WHERE FK_HotelLocation_ID",
            thelr_hidden = " AND HotelLocation_Room_Hidden";
        public const string FALSE = "FALSE";

        public const string cDBGen_Message_002 = "Error while saving the data.";
        public const string hevj_pMessage1 = "Give this discount to every item of the job?";
    }

    /// <summary>The pieces the job dialog builds its conditions and key names from.</summary>
    public static class DBFields
    {
        public const string FIELD_EQUAL = " = ", FIELD_ID = "_ID";
    }
}
