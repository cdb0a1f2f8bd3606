namespace ima
{
    // The pages of the user rights (Functions.GetRightValue's page code is the member's name) that
    // the employee and payroll dialogs check.
    public enum TAvailableTables { TBL_EMPL_VOL_WORK }

    public enum foldersType { PayRoll_ExtraHolidaysFE }

    public static class GCRecords
    {
        public const string rSkolyKurzy = "rSkolyKurzy";
    }

    public static class ERecords
    {
        public const string emplLanguageExams = "emplLanguageExams";
    }

    public static class Item
    {
        public static class ProductType
        {
            public const string EndProduct = "END_PRODUCT";
        }
    }

    public static class RightNames
    {
        public const string rn_EmpolyeesOnTheLeftMenu = "rn_EmpolyeesOnTheLeftMenu";
    }

    public static class RightsItem
    {
        public const string RightIDItemPostingGroup = "ItemPostingGroup";
    }

    public static class Subsystems
    {
        public const string C_EmplBank = "C_EmplBank";
        /// <summary>The banks that an employee's bank account can name.</summary>
        public const string C_Banks = "SELECT ID, NAME FROM BANKS ORDER BY NAME";
    }
}
