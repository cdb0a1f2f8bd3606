namespace ima
{
    public partial class dlgEmplEducation
    {
        /// <summary>
        /// The tables, columns, parameters and queries of an employee's education records
        /// (Curricula_Files; dates yyyymmdd, TimeInterval: the duration's unit d/m/y).
        /// </summary>
        private static class CommonSQL
        {
            public const string table_Curricula_Files = "Curricula_Files";
            /// <summary>The master data type of the education programmes (ucEducation).</summary>
            public const string table_Curricula_Programs = "Curricula_Programs";

            public const string column_Curricula_Files_ID = "ID";
            public const string column_Curricula_Files_Employee = "EmployeeID";
            public const string column_Curricula_Files_Program = "ProgramID";
            public const string column_Curricula_Files_School = "SchoolID";
            public const string column_Curricula_Files_FormOfStudy = "FormOfStudyID";
            public const string column_Curricula_Files_DateFrom = "DateFrom";
            public const string column_Curricula_Files_DateTo = "DateTo";
            public const string column_Curricula_Files_Duration = "Duration";
            public const string column_Curricula_Files_TimeInterval = "TimeInterval";

            public const string column_Partners_ID = "prt_PartnerID";
            public const string column_Partners_Name = "prt_Name";

            // The columns of the Employee table (gc.EmployeeComboSQL's).
            public const string column_Employees_ID = "Empl_ID";
            public const string column_Employees_FirstName = "Empl_NameFirst";
            public const string column_Employees_LastName = "Empl_NameLast1";
            public const string column_Employees_MaternalLastName = "Empl_NameLast2";

            public const string parameterEmployeeID = "@EmployeeID";
            public const string parameterEmployee = "@Employee";
            public const string parameterUserID = "@UserID";
            public const string parameterProgram = "@Program";
            public const string parameterSchool = "@School";
            public const string parameterFormOfStudy = "@FormOfStudy";
            public const string parameterDateFrom = "@DateFrom";
            public const string parameterDateTo = "@DateTo";
            public const string parameterDuration = "@Duration";
            public const string parameterTimeInterval = "@TimeInterval";

            /// <summary>The placeholder row of a new record.</summary>
            public const string SQL_Curricula_Files_InsertEmpty = "INSERT INTO Curricula_Files (EmployeeID, UserID) VALUES (@EmployeeID, @UserID)";
            /// <summary>One record of an employee chosen in the saved-employees list.</summary>
            public const string SQL_Curricula_Files_InsertNew = "INSERT INTO Curricula_Files (EmployeeID, UserID, ProgramID, SchoolID, FormOfStudyID, DateFrom, DateTo, Duration, TimeInterval) " +
                "VALUES (@EmployeeID, @UserID, @Program, @School, @FormOfStudy, @DateFrom, @DateTo, @Duration, @TimeInterval)";
            /// <summary>The record's key is appended.</summary>
            public const string SQL_Curricula_Files_Update = "UPDATE Curricula_Files SET ProgramID = @Program, SchoolID = @School, FormOfStudyID = @FormOfStudy, EmployeeID = @Employee, " +
                "DateFrom = @DateFrom, DateTo = @DateTo, Duration = @Duration, TimeInterval = @TimeInterval WHERE ID = ";
            /// <summary>The record's key is appended.</summary>
            public const string SQL_Curricula_Files_SelectByID = "SELECT * FROM Curricula_Files WHERE ID = ";
            /// <summary>The employees to choose from: {0} the name expression, {1} the key column, {2} the option (shown as OptType).</summary>
            public const string SQL_Curricula_Files_SelectSavedEducation = "SELECT {1} AS Empl_ID, {0} AS PublicName, '{2}' AS OptType FROM Employee WHERE IFNULL(IsInActive, 0) = 0 ORDER BY PublicName";
            /// <summary>The forms of study: {0} the condition built from SQLIndexListOfEducation, the school and SQLIndexListOfEducationPartB.</summary>
            public const string SQLGetFormOfStudyList = "SELECT ID AS Empl_ID, Name AS PublicName FROM Curricula_FormsOfStudy WHERE {0} ORDER BY Name";
            public const string SQLIndexListOfEducation = "(SchoolID = ";
            public const string SQLIndexListOfEducationPartB = " OR SchoolID IS NULL)";
        }

        /// <summary>
        /// The columns of the dialog's lists: the key (the employee list's Empl_ID, under which the
        /// other lists give theirs) and the shown names.
        /// </summary>
        private static class UIColumns
        {
            public const string _ucMasterDataCombo_ID = "Empl_ID";
            public const string _EmployeeName = "Empl_Name";
            public const string _PublicName = "PublicName";
        }

        private static class UIMessages
        {
            public const string _new = "Nový";
            public const string edit = "Upravit";
            public const string EducationProgramIsMandatory = "Vyberte prosím vzdělávací program!";
            public const string OneEducationMandatory = "Vyberte prosím alespoň jednoho zaměstnance!";
            public const string DateIntervalMandatory = "Zadané datum do je menší než datum od.";
            public const string UnhandledExeption = "Nastala neočekávaná chyba, podrobnosti jsou v logu.";
        }
    }
}
