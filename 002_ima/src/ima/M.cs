namespace ima
{
    /// <summary>
    /// The names that the inventory's employee dialog reads: the employee id column of
    /// inventoryemployee, the column the employee's name is listed under, and the text for a
    /// missing employee.
    /// </summary>
    public static class M
    {
        public const string EmployeeIDAlias = "EmployeeID";
        public const string ViewEmployee = "Employee";
        public const string ErrEmployeeObrigatory = "Please choose the employee.";
    }
}
