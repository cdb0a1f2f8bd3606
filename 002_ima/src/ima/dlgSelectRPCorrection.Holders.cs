namespace ima
{
    partial class dlgSelectRPCorrection
    {
        // The road plan's responsible-area corrections: the table, its fields and parameters, the
        // area list (its columns and its query around the main database) and the messages.
        static class A
        {
            public const string ANYMESSYIDENTIFIER = "rp_responsible_area_correction", REPEATABLEIDENTIFICATION = "ID", ZONE_ID = "ZONE_ID";
            public const string _Todos = "ID", Area = "Area";
            public const string INNERJOIN_RESPONSIBLEAREAS = "SELECT ID, Area FROM ", ORDERBYAREA = ".responsibleareas ORDER BY Area";
            public const string SQL_RESPONSIBLE_AREAS_CORRECTION = "SELECT * FROM rp_responsible_area_correction WHERE ID = ";
            public const string SQL_INSERT_RESPONSIBLE_AREAS_CORRECTION = "INSERT INTO rp_responsible_area_correction (USER_ID, ROUTE_ID, PLAN_ID, ZONE_ID) VALUES (@USER_ID, @ROUTE_ID, @PLAN_ID, @ZONE_ID)";
            public const string SQL_UPDATE_RESPCORRECTION = "UPDATE rp_responsible_area_correction SET ROUTE_ID = @ROUTE_ID, PLAN_ID = @PLAN_ID, ZONE_ID = @ZONE_ID WHERE ID = ";
            public const string USER_ID = "@USER_ID", LAWCORRECTROUTE = "@ROUTE_ID", LAWCORRECTPLAN = "@PLAN_ID", LAWCORRECTAREA = "@ZONE_ID";
            public const string LAWCORRECTCOLLAORATOR = "Select the responsible area.";
            public const string ERROR = "dlgSelectRPCorrection: ";
        }
    }
}
