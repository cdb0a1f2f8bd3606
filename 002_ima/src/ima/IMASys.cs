namespace ima
{
    /// <summary>
    /// The periods (work times) of a service document (dlgServiceDocumentTime): the table
    /// servicedocperiod, its columns (which are also its SQL's parameter names) and its SQL.
    /// </summary>
    public static class IMASys
    {
        public const string SDOCTIMECTable = "servicedocperiod";
        public const string SDOCTIME_ID = "ID";
        public const string SDOCTIME_SERVDOC_ID = "ServiceDocID";
        /// <summary>The start and end dates (yyyymmdd).</summary>
        public const string SDOCTIME_DATE = "PeriodDate";
        public const string SDOCTIME_ENDDATE = "PeriodEndDate";
        /// <summary>The start and end times (hhmmss).</summary>
        public const string SDOCTIME_FROM = "TimeFrom";
        public const string SDOCTIME_TO = "TimeTo";
        /// <summary>The index of the period's type in the dialog's list.</summary>
        public const string SDOCTIME_DOCTIMETYPEINDEX = "TimeTypeIndex";
        public const string SDOCTIME_REMARK = "Remark";
        /// <summary>The hours worked.</summary>
        public const string SDOCTIME_DURATION = "Duration";

        /// <summary>The SET list of the update (the period's key follows in a WHERE).</summary>
        public const string SDOCTIME_UpdateSet = SDOCTIME_DATE + " = @" + SDOCTIME_DATE + ", " + SDOCTIME_ENDDATE + " = @" + SDOCTIME_ENDDATE + ", " +
            SDOCTIME_FROM + " = @" + SDOCTIME_FROM + ", " + SDOCTIME_TO + " = @" + SDOCTIME_TO + ", " + SDOCTIME_DOCTIMETYPEINDEX + " = @" + SDOCTIME_DOCTIMETYPEINDEX + ", " +
            SDOCTIME_REMARK + " = @" + SDOCTIME_REMARK + ", " + SDOCTIME_DURATION + " = @" + SDOCTIME_DURATION;

        /// <summary>The columns and values of the insert, after "INSERT INTO table (".</summary>
        public const string SDOCTIME_InsertColumns = SDOCTIME_SERVDOC_ID + ", " + SDOCTIME_DATE + ", " + SDOCTIME_ENDDATE + ", " + SDOCTIME_FROM + ", " + SDOCTIME_TO + ", " +
            SDOCTIME_DOCTIMETYPEINDEX + ", " + SDOCTIME_REMARK + ", " + SDOCTIME_DURATION + ") VALUES (@" + SDOCTIME_SERVDOC_ID + ", @" + SDOCTIME_DATE + ", @" + SDOCTIME_ENDDATE + ", @" +
            SDOCTIME_FROM + ", @" + SDOCTIME_TO + ", @" + SDOCTIME_DOCTIMETYPEINDEX + ", @" + SDOCTIME_REMARK + ", @" + SDOCTIME_DURATION + ")";
    }
}
