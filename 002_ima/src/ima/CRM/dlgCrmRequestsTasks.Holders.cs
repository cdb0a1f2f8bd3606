using System.Windows.Forms;

namespace ima.CRM
{
	public partial class dlgCrmRequestsTasks
	{
		/// <summary>
		/// The CRM tasks (ta45c0d46ds: FT72C1 category, FT72C2 assigned by, FT72C3 description, FT72C4 invoice address,
		/// FT72C5 date yyyymmdd, FT72C6 task type, FT72C7 status, FT72C8 assigned to, SYSOPR the user who wrote it) and
		/// the queries of this dialog. The column names are also the names of the save's parameters.
		/// </summary>
		static class current_tab
		{
			internal static class CrmRequestsTasks
			{
				internal const string TABLE = "ta45c0d46ds", KEYCOLUMN = "ID";
				internal const string FIELD_CRMPARTNER_ID = "CRMPARTNER_ID", FIELD_ASSIGNED_BY = "FT72C2", FIELD_DESCRIPTION = "FT72C3",
					FIELD_DATE_BEGIN = "FT72C5", FIELD_TASK_TYPE = "FT72C6", FIELD_STATUS = "FT72C7", FIELD_ASSIGNED_TO = "FT72C8";
				/// <summary>A new task, with the parameters in the order the dialog adds them.</summary>
				internal const string HISTORY_TASKS = "INSERT INTO ta45c0d46ds (FT72C1, SYSOPR, FT72C5, CRMPARTNER_ID, FT72C2, FT72C6, FT72C7, FT72C4, FT72C8, FT72C3) " +
					"VALUES (@FT72C1, @SYSOPR, @FT72C5, @CRMPARTNER_ID, @FT72C2, @FT72C6, @FT72C7, @FT72C4, @FT72C8, @FT72C3)";
				/// <summary>The history rows of a partner's tasks (their Results), followed by the partner's ID.</summary>
				internal const string HISTORY_TASKS_SELECT = "SELECT * FROM taskgr WHERE PartnerID = ";
			}
		}

		/// <summary>The task's category and invoice address columns (parameter names of the save).</summary>
		static class FilterDefinition
		{
			internal const string _CR_CRMCategory = "FT72C1", _CR_InvoiceAddress = "FT72C4";
		}

		/// <summary>The column of the user who wrote the task.</summary>
		static class SysValuesDefinitions
		{
			internal const string _SYSOPR_KEY = "SYSOPR";
		}

		/// <summary>The CRM partner's number, name and address (followed by its ID), and its addresses with their kinds ({0}: its ID).</summary>
		static class DataHelper
		{
			internal const string PARTNERS_INFO_DATASET = "SELECT CUSTOMER_NO, SURNAME, ADDRESS FROM crm_partner WHERE ID = ";
			internal const string PARTNERS_LIST_INVOICEADDRESS_DATASET = "SELECT ID, NAME, CZATTR1, IsSeat, IsInvoice AS `Fakturačná adresa`, IsDelivery, IsCorrespondence, IsBranch " +
				"FROM crm_partner_address WHERE CRMPARTNER_ID = {0}";
		}

		/// <summary>The required fields of the dialog.</summary>
		static class vtValidationDef
		{
			/// <summary>False, after asking for the caption's field, when a required field is empty (as Functions.CheckValue does).</summary>
			internal static bool validateControlValue(Control control, string caption, bool required)
			{
				return !Functions.CheckValue(control, caption, required);
			}
		}
	}
}
