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
            public const string RP = "ID", RP_ID = "PLAN_ID", ID = "DELETED", Dlg_RP_ID_Field = "DELETEDUSER";
            public const string PZ_DATUM_OD = "PZ_DATUM_OD", PZ_DATUM_DO = "PZ_DATUM_DO";

            public static class c7632754272c385bb97aacbabad4c635e
            {
                public static string mapsHtmlPage { get { return global::A.c7632754272c385bb97aacbabad4c635e.mapsHtmlPage; } }
            }
        }
    }
}
