using DatabaseUtils;
using Utils.Definitions;

namespace A
{
    /// <summary>
    /// The company's common data that reports and dialogs read: the company record, its place
    /// list, its tax and registration numbers, the default payment code and the message shown when
    /// the partner of an invoice with an advance is changed.
    /// </summary>
    public static class CompanyCommonData
    {
        /// <summary>The company record (companyinfo), registered as a report's "common" data.</summary>
        public static TDataSetStruct CompanyInfo { get { return DBUtils.GetDataSet("SELECT * FROM companyinfo"); } }

        /// <summary>The company's places (the combos of the employee and purchase dialogs).</summary>
        public static TDataSetStruct CompanyPlaces { get { return DD.Pos_place; } }

        /// <summary>The company's tax number and registration number (the VAT return's company lines).</summary>
        public static string TaxID { get { return GV.gv.Company.TaxID; } }
        public static string RegCode { get { return GV.gv.Company.RegCode; } }

        /// <summary>The payment code a new invoice starts with: none chosen.</summary>
        public static int DefaultPaymentCodeID = -1;

        public static string c4cfb02e136848e50278f164ab460c4f2 = "The invoice has an advance line: its partner cannot be changed.";
    }

    /// <summary>The place and CRM plan lists of the purchase dialogs.</summary>
    public static class DD
    {
        public static TDataSetStruct Pos_place { get { return DBUtils.GetDataSet("SELECT ID, Name FROM pos_places WHERE NOT DELETED ORDER BY Name"); } }
        public static TDataSetStruct CRMePlan { get { return DBUtils.GetDataSet("SELECT ID, Name FROM crm_plans WHERE NOT DELETED ORDER BY Name"); } }
    }
}
