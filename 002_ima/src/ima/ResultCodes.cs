using Utils.Definitions;

namespace ima
{
    // The codes that the dialogs compare a TBaseStruct.Result or a Setup's return value with, under
    // the names each dialog gives them: 0 is success, -1 a failure, -3 a refused right.
    public static partial class Constants
    {
        public enum DBResult { DB_OK = 0 }

        /// <summary>The parameter of the StateID column (the user who wrote the record).</summary>
        public const string fldStateID = "StateID";
    }

    public static partial class DBResult
    {
        public const int OK = 0;
        public const int ERROR = -1;
        public const int drpOK = 0;
    }

    public static class DBRequestResult
    {
        public const int OK = 0;
    }

    public static class Results { public const int Ok = 0; }

    public static class DBRESULTS { public const int SUCCESS = 0; }

    public static class GE { public enum DB { Success = 0, Error = -1 } }

    /// <summary>A call's outcome as a dialog keeps it (taken from a TBaseStruct); Results.Ok is success.</summary>
    public struct BasePackage
    {
        public enum Results { Ok = 0 }

        public int Result;
        public string LogMessage;
        public string UserMessage;

        public static implicit operator BasePackage(TBaseStruct result)
        {
            return new BasePackage { Result = result.Result, LogMessage = result.LogMessage, UserMessage = result.UserMessage };
        }
    }

    public static class TDBBasePackageResults { public const int cResultOK = 0; }

    public enum TDBEventResult { er_OK = 0 }

    /// <summary>
    /// A call's result: its outcome (BaseResult) and whether the document must not be printed
    /// (fiscalization); DB_SUCCESS and OK are the success code.
    /// </summary>
    public class TResult
    {
        public const int DB_SUCCESS = 0, OK = 0;
        public TBaseStruct BaseResult;
        public bool DoNotPrint;
    }

    public enum TErrorCodes { NoError = 0, Exit = -1 }

    public enum TDialogResult { OK = 0, Error = -1, Insufficient_Rights = -3 }
}

namespace Utils.Definitions
{
    public enum TBaseResult { brOK = 0 }
}

namespace ima
{
    // The names and values the dialogs read from Constants and no other piece holds.
    public static partial class Constants
    {
        /// <summary>A Setup's or a query's result: success.</summary>
        public static class Result
        {
            public const int Success = 0;
        }

        public const int ALLOK = 0, SQL_ERROR = -1;

        public const string vbNewLine = "\r\n";
        /// <summary>A date box that holds no date.</summary>
        public const string cZeroDate = "";
        /// <summary>The flag value that stands for true in the finance tables.</summary>
        public const string const_IMATrue = "1";
        /// <summary>The columns of a list shown with its ID and code.</summary>
        public const string const_WithIDandCode = "ID,Code";
        public const string PartnersTableName = "partners";
        /// <summary>The partner combo's columns of the contract (the partner list's name and number).</summary>
        public const string cdSysContractPartnerViewUnion = "prt_PartnerID";
        /// <summary>The partner's base currency column, its ISO 4217 code and the euro's code.</summary>
        public const string BaseCurrency = "BaseCurrency", cnCurrency_Iso4217Code = "Iso4217Code", EuroCurrency = "EUR";

        // The work relation change's record (dlgWorkRelChange): its columns.
        public const string deductable_HUR = "deductable_HUR", evaluation = "evaluation", approve_Creation = "approve_Creation", apply_SalaryDeductionMaximumValue = "apply_SalaryDeductionMaximumValue",
            calculate_DeductableForCompletePeriod = "calculate_DeductableForCompletePeriod", id_Discount_Type = "id_Discount_Type",
            familly_Tax_Benefit_Status = "familly_Tax_Benefit_Status", part_Of_TaxBase = "part_Of_TaxBase", familly_Discount_Statement = "familly_Discount_Statement",
            nr_Deductable_Children = "nr_Deductable_Children", nr_Deductable_ChilSchoolCollege = "nr_Deductable_ChilSchoolCollege",
            famDisc_SplitPercentage = "famDisc_SplitPercentage", famDisc_SplitValue = "famDisc_SplitValue", one_Person = "one_Person",
            up_Split100Percent = "up_Split100Percent", down_Split0Percent = "down_Split0Percent", repair_HourlyRate = "repair_HourlyRate",
            id_Post = "id_Post", maintenance_HourlyRate = "maintenance_HourlyRate", duty_HourlyRate = "duty_HourlyRate",
            id_Position = "id_Position", taxType = "taxType", paymentType = "paymentType", id_PayrollBenefits = "id_PayrollBenefits",
            amount = "amount", id_PartOfRelation = "id_PartOfRelation", jobOwnerShare = "jobOwnerShare", ignore_ManagementDegreeInWorkTimePlan = "ignore_ManagementDegreeInWorkTimePlan",
            management_Degree = "management_Degree", id_SalaryType_Target = "id_SalaryType_Target", id_SalaryType_Source = "id_SalaryType_Source",
            employee_status = "employee_status", id_EmployeeStatus_Minimal = "id_EmployeeStatus_Minimal", mandatory_SickLeaveDeductionStartDay = "mandatory_SickLeaveDeductionStartDay",
            ordinary_retiree = "ordinary_retiree", responsibility_statution = "responsibility_statution", CTO_status = "CTO_status",
            id_FEOR = "id_FEOR", id_Job = "id_Job", id_Currency = "id_Currency", base_Salary = "base_Salary", id_ManagementDegree = "id_ManagementDegree",
            base_SalaryType = "base_SalaryType", category = "category", deductable_Range = "deductable_Range", id_Creation_Reason = "id_Creation_Reason",
            salary = "salary", hourly_Salary = "hourly_Salary", deductable_HUF = "deductable_HUF";
        public const string eightyOne = "81";
        public const string benefitAmount = "id", benefitAmounts = "benefitAmounts";
        // {0}: the benefit kind, {1}: the tax type condition (its parenthesis is closed here), {2}: the year condition.
        public const string payrollBenefitFieldsFormat =
            "SELECT PB.id_PayrollBenefits AS id, CONCAT(PB.name, ' ', PB.amount) AS benefitAmounts FROM payrollbenefits PB " +
            "LEFT JOIN payrollbenefitdefinitions PD ON PD.id = PB.id_Definition WHERE PB.kind = {0} {1}) {2}";

        // The companion companies (pension and health funds) of a work relation: hidden codes no
        // file tells, each gives its own name.
        public const string CompOKA = "CompOKA", CompIke = "CompIke", CompKonyve = "CompKonyve", CompKataKKV = "CompKataKKV",
            comp25RtTer = "comp25RtTer", CompByDonation = "CompByDonation", CompIdoskirMissing = "CompIdoskirMissing", comp25RtEK = "comp25RtEK";

        public const string ERROR_SAVE = "Chyba pri ukladaní záznamu!";
        public const string ERROR_UNHANDLED_EXCEPTION = "Neočakávaná chyba!";
    }
}
