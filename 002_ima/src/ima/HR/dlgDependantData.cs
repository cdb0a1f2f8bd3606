namespace ima.HR
{
    /// <summary>
    /// The dependants' data of an employee's family members. No file holds the dialog itself; only
    /// its row type, which Employee.getEmployeeFamilyMembers fills, is used.
    /// </summary>
    public class dlgDependantData
    {
        /// <summary>One family member (family_members) with its dependant record (dependants), as text.</summary>
        public class cDependant
        {
            public string Name;
            public string DisplayName;
            public int TitleId = -1;
            public string Birthday;
            public string Tax;
            public string TypeName;
            public string EDLevelName;
            public SysEnums.seEmplRelativeType RelativeType;
            public string PDType;
            public string EDDType;
            public string StartDate;
            public string EndDate;
            public string PrimaryDependant;
            public string Payable;
            public string Status;
            public string ResignReason;
            public string Remarks;
        }
    }
}
