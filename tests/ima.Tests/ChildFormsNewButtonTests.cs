using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ima.Tests
{
    /// <summary>Behind the licence, with every right: each child form's new button opens its dialog, as a user adds a record.</summary>
    public class ChildFormsNewButtonTests : ChildFormsUser
    {
        /// <summary>
        /// The lists whose new button does not open its dialog, or opens it with a message or a table or column that MariaDB
        /// doesn't have, each for a cause in the first commit's own code.
        /// </summary>
        internal static readonly string[] NotOpening =
        {
            // finance, master data, HR (1 of 2)
            // Their dialogs hand a combo filler a name where it takes the SQL (dlgQualification "detail", dlgTitles the file name
            // "f_MasterTitle_Select.txt") or column names it can't find ("id;acno;aname" of dlgVATKeys, "$V$Name$V$" of dlgVehicle).
            "frmQualification", "frmTitles", "frmVATKeys", "frmVehicle",
            // Its insert button imports from another database's tables (ima_core_js_fs_common.js_uom_conversion …).
            "frmInternal",
            // Its import asks for a bank account first, and its bank account combo's query is a hidden string, so it stays empty.
            "frmBankImportGeneralCurrency",
            // dlgCash's combo queries are hidden strings; dlgUser's user query is empty; dlgOpenJLEdit's work number
            // query is SQL Server's ([Date], [Description]).
            "frmCash", "frmUsers", "frmMTOpenJL",
            // finance, master data, HR (2 of 2)
            // dlgChargeAsk's partner combo reads Num and Barcode, which the partner list (GetPartnerListWithNumber) does not give,
            // and its new request's insert is SQL Server syntax (declare @…, GETUTCDATE(), NEWID(), TOP 1).
            "frmChargeAsk",
            // Their dialog's combo queries and column names or its insert are hidden strings.
            "frmFuelCard", "frmFixedAssetScrap",
            // dlgExpectedIncomeExpense's chart combo reads the columns "" and number, which the partner list (GetPartnerList) does not give.
            "frmExpectedIncomeExpense",
            // dlgFixedAssets writes the new row in Setup and, cancelled, deletes it from a table whose name is a hidden string (DATA LOCK ON NODE).
            "frmFixedAsset",
            // dlgSelectExpSalesInvTarget's documents' query reads another database's tables (customerdb.in_period …).
            "frmDemandForPayment",
            // stock, sales, services, tourism (1 of 2)
            // dlgRepQuotationDemand inserts with SQL Server's getdate(); dlgVendorContract's partner combo reads the addresses
            // through Contact.AddressDataSet, whose query is over another schema's partners (partnersID, Name).
            "frmQuotationDemand", "frmVendorContracts",
            // stock, sales, hotel, support (2 of 2)
            // dlgHavsEvent's and dlgSuppportTickets' partner combos read columns (Partner_Descr_Code, számfej) that
            // GetPartnerListWithNumber's query doesn't give; dlgOrderStockSales' payment methods and agent combo are hidden strings;
            // dlgSalesInvoiceStockQuick reads the partner's invoice address through Contact.GetAddressDataSet, as dlgVendorContract.
            "frmSalesInvoiceStockQuick",
            "frmHavsEvent", "frmHavsEventPend", "frmOrderStockSales", "frmSupportTickets",
            // the partner dialog (dlgPartner, README)
            "frmPartner", "frmTourOperators", "frmPartnerType_Foreign", "frmPartnerType_Houses",
        };

        [Fact]
        public void BehindTheLicenceEachListsNewButtonOpensItsDialog()
        {
            var failed = new List<string>();
            EachListsNewButton(StartMainFormTests.ChildFormNames().Where(n => !StartMainFormTests.NotOpening.Contains(n)), (name, list, button) =>
            {
                int logged = Click(button);
                // the dialog opens with no message, and MariaDB doesn't answer that a table, column or procedure it reads doesn't exist
                seen.AddRange(MissingNamesLogged(logged).Select(l => "message " + l));
                if (error != null || seen.Count == 0 || seen.Any(s => s.StartsWith("message ") || s.StartsWith("question ")))
                    failed.Add(name + ": " + (error != null ? error.GetType().Name + " " + error.Message : string.Join("; ", seen)));
            });
            string[] unexpected = failed.Where(f => !NotOpening.Contains(f.Substring(0, f.IndexOf(':')))).ToArray();
            Assert.True(unexpected.Length == 0, string.Join(Environment.NewLine, unexpected));
            Assert.Equal(NotOpening.OrderBy(n => n), failed.Select(f => f.Substring(0, f.IndexOf(':'))).OrderBy(n => n));
        }
    }
}
