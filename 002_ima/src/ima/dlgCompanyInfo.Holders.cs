// The holders that dlgCompanyInfo reads and no other file holds: the columns of the company row
// (tblCompanyInfo), the queries of its two look-up lists, the first company row's query, the text of its
// error message and the value of the English second invoice language.

namespace SE
{
	/// <summary>The company row's columns (tblCompanyInfo) and the look-up lists' queries of dlgCompanyInfo.</summary>
	public static class Enums
	{
		// The billing countries: "SELECT ... FROM " + main database + ".countries ...".
		public const string sel_BillingCountry = "SELECT Code AS CountryCode, SVName AS CountryName FROM ";
		public const string ORT_Billing_Country = ".countries WHERE DELETED = 0 ORDER BY SVName";

		// The payroll company types: "SELECT ... FROM " + main database + ".PayrollCompanyType ...".
		public const string sel_PayrollCompanyType = "SELECT IdPayrollCompanyType, PayrollCompanyType FROM ";
		public const string ORT_PayrollCompanyType = ".PayrollCompanyType ORDER BY PayrollCompanyType";
		public const string sel_PayrollCompanyType_IdPayrollCompanyType = "IdPayrollCompanyType";
		public const string sel_PayrollCompanyType_PayrollCompanyType = "PayrollCompanyType";

		public const string comp_office = "office", comp_name = "name", comp_titles = "titles", comp_firstname = "firstname",
			comp_surname = "surname", comp_okres = "okres", comp_employeesCost = "employeesCost";
		public const string com_clanostredni = "clanostredni", com_banacount = "bankaccount", com_accountnumber = "accountnumber",
			com_minschedfrom = "minschedfrom", com_billingcountry = "billingcountry", com_pricetype = "pricetype",
			com_credit = "credit", com_IDSpecRegister = "IDSpecRegister", com_mobil = "mobil", com_numberreg = "numberreg",
			com_countreg = "countreg", com_registrationcourt = "registrationcourt", com_registrationsection = "registrationsection",
			com_email = "email", com_CompanyIdentifier = "CompanyIdentifier", com_plant = "plant", com_logo = "logo";
		public const string sel_com_WWW = "WWW", sel_com_Birth_Number = "Birth_Number", sel_com_Tel = "Tel",
			sel_com_ReportAdditionalInfo = "ReportAdditionalInfo";
		public const string payrollCompanyTypeIdPayrollCompanyType = "IdPayrollCompanyType";
	}
}

namespace GLOB
{
	/// <summary>The texts of dlgCompanyInfo's messages, in the language of its page names.</summary>
	public static class LangGlobal
	{
		public const string S_ERROR_DIALOG_TEXT = "Възникна грешка!";
	}
}

namespace DataSetUtils
{
	/// <summary>The company row's query of dlgCompanyInfo.</summary>
	public static class CreateSQLCommand
	{
		/// <summary>The first company row (the lowest key).</summary>
		public static string CreateSQL_Company_SelectFirst()
		{
			return "SELECT * FROM tblCompanyInfo ORDER BY ID LIMIT 1";
		}
	}
}

namespace ima
{
	public static partial class Enums
	{
		// The stored value of the English second invoice language (SettingsFromDB.Sett_InvoiceSecondLanguage).
		public const string DualSalesInvoice_English = "English";
	}
}
