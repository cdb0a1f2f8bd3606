namespace ima
{
    partial class dlgRoadPlan_Plan
    {
        // The plan's responsible-area corrections (the rows dlgSelectRPCorrection writes), their
        // fields and the plan's date columns. The map page that the dialog reads through A hands
        // on to namespace A.
        static class A
        {
            public const string Dlg_RP = "rp_responsible_area_correction", RP_Package = "rp_responsible_area_correction";
            public const string RP = "ID", RP_ID = "PLAN_ID", ID = "DELETED", Dlg_RP_ID_Field = "USER_ID";
            public const string PZ_DATUM_OD = "PZ_DATUM_OD", PZ_DATUM_DO = "PZ_DATUM_DO";

            public static class c7632754272c385bb97aacbabad4c635e
            {
                public static string mapsHtmlPage { get { return global::A.c7632754272c385bb97aacbabad4c635e.mapsHtmlPage; } }
            }
        }

        // The corrections grid's period columns that GetRecords fills (a correction's from and to
        // date as the month's name and the day), and the column of a correction's driven distance.
        enum StartOfRoadPlanSelect { DateFrom, DateTo }

        static class ConstantsA
        {
            public const string FullMonthDateFormat = "MMMM";
            public const string inDrivingKm = "DRIVING_KM";
        }
    }
}
