namespace ima
{
    partial class dlgVehPenalties
    {
        // The vehicle penalties' table, its columns (the dialog's parameters bear the same names)
        // and the company the dialog stores them for.
        static class Defs
        {
            public const string VEH_PENALTIES = "veh_penalties", TABLENAME_GEN = "ID";
            public const string PE_DATE = "PE_DATE", PE_AMOUNT = "PE_AMOUNT", PE_EMPLOYEE = "PE_EMPLOYEE", PE_PAPERNR = "PE_PAPERNR",
                PE_COMPANYID = "PE_COMPANYID", PE_VEHICLEID = "PE_VEHICLEID", USER_COMPANYID = "PE_COMPANYID";
        }
    }
}
