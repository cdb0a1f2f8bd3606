using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// What the pieces of the bank journal line call and no piece holds: the combos' first fill, the line's values read
    /// back, the rates, the clearing of a dropped document, and the members the pieces name under hidden names, joined
    /// to the members that Setup and the handlers hold under plain names.
    /// </summary>
    public partial class dlgBankJournalLineEditOtherCurrency
    {
        #region hidden names joined to the members that hold them

        // The account, document type and partner combos: .LoadAndFields refills them with the same lists and keys as .PartnerAccountMenu does
        // cbAccount, cbTemplate and cbPartner (AccType.GetAccNoDataSetMultiColumn of the type, "2-" + partner id).
        private pComponents.pMultiColumnCombo c2c0472702890ac77981037c34355f20a { get { return cbAccount; } }
        private pComponents.pComboBox cd98d311b6940b7cb3b30775a4ff71440 { get { return cbTemplate; } }
        private pComponents.pMultiColumnCombo cc816fbda9b4448bc4120b1d95ad47115 { get { return cbPartner; } }
        // The bank accounts: .LoadAndFields refills them with the query and arguments Setup fills cbDimensions with.
        private pComponents.pMultiColumnCombo ce86fdf712edfb9ee20a9286e5d8d1c34 { get { return cbDimensions; } }
        // The line's date: the save and the next line's Setup (.Save) pass it where Setup takes BEDate into editDate.
        private pComponents.pSpecialDateTimePicker c6efe0bb3cedf8b84dfc787c613a6c050 { get { return editDate; } }
        // .PartnerAccountMenu's timer, which its load starts and dlgBase_Shown stops.
        private pComponents.pTimer timer { get { return timer1; } }
        // The next line's Setup (.Save) passes these in Setup's order: the bank extract, the batch, the currency, the account
        // number, the GL code and the currency code.
        private int cc33b71b09bc1f96cdd4ea27b3a3a09cd { get { return bankExtractID; } }
        private int cc22a6c71fecd41cd005292d87701d014 { get { return batchNo; } }
        private int c86a382fdac9cdc695849351e5f6fbe9c { get { return currencyID; } }
        private string ceddea598ddc00ab42476c099d0511beb { get { return AccountNo; } }
        private string c9d748f5a8fb9839d964093fd27c37744 { get { return GlaCode; } }
        private string cc8d6aa5f30b7f9d7cecfa83e97e166bc { get { return currCode; } }
        // The currency's name that the rate list shows: the code Setup was given.
        private string c90cb2dd18852b7eb45ad365e2cb05440 { get { return currCode; } }
        // The decimals of rates and of amounts.
        private int c617eeb6a74e6170319e241bbdce82d68 { get { return noOfDecimalsInCurrencyRate; } }
        private int amountDecimals { get { return noOfDecimalsInAmounts; } }

        /// <summary>The settled sales invoice (invID of the settlement list), -1 for none.</summary>
        private int equalizedSHID = -1;
        /// <summary>The settled advance (prID of the settlement list), -1 for none.</summary>
        private int equalizedPHID = -1;
        /// <summary>The settled investor document, -1 for none.</summary>
        private int c1b92bab9f69800eb6964c2a889d14677 = -1;
        /// <summary>The settled payment request, -1 for none.</summary>
        private int c684188a141f0029682dc4d718ad0d169 = -1;
        /// <summary>1 when the settled document's net amount is higher than its accounted capital VAT.</summary>
        private int cf721db5772171744a81aaf6ef8c46f38 = 0;
        /// <summary>The settled document's currency (currID of the settlement list, .DebitCredit), -1 for none.</summary>
        private int otherCurrencyID = -1;
        /// <summary>The text of an amount or of the date as it was on entering the field.</summary>
        private string textOnEnter = "";
        /// <summary>Raised while the code sets the customer, partner or rate boxes, so their handlers leave them.</summary>
        private bool cccd66f41f34ed34688b4fa77bde65d24 = false;
        /// <summary>Raised while the code moves the document type between invoice and advance.</summary>
        private bool docTypeSetByCode = false;

        /// <summary>Recomputes the amounts from the settled document (.DebitCredit's calcDebitCredit; .LoadAndFields calls it when the type is a document).</summary>
        private void RecalcDebitCredit(bool cBSilent)
        {
            calcDebitCredit(cBSilent);
        }

        /// <summary>The partner combo's change, as .PartnerAccountMenu calls it after a partner is saved.</summary>
        private void PartnerChanged(object sender, EventArgs e)
        {
            cbPartner_SelectedIndexChanged(sender, e);
        }

        /// <summary>The search for the document to settle: opens the settlement list as a change of the type does.</summary>
        private void SearchDocumentToSettle(object sender, EventArgs e)
        {
            cbDocType_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The hidden texts the save (.Save) reads by number, the numbers .LoadAndFields passes to the decoder: decodes nothing
        /// (HiddenStrings.cs gives the number itself).
        /// </summary>
        private static readonly HiddenTexts LANGDICT = new HiddenTexts();

        private sealed class HiddenTexts
        {
            public string this[int number] { get { return A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(number); } }
        }

        #endregion

        /// <summary>
        /// Fills the lists of the document the line settles: the types of account, the accounts, the partners, the
        /// cost objects and the work numbers.
        /// </summary>
        private void DoSetupControls()
        {
            Functions.FillCombo(cbTemplate, "ATypeID", "ATName1", "select ATypeID, ATName1 from AccountType order by ATypeID", false, true);
            Functions.FillMultiColumnCombo(cbAccount, "AccNo", "Description", AccType.GetAccNoDataSetMultiColumn(-1), false, true);
            Functions.FillMultiColumnCombo(cbPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerListWithNumber(false, true, false).dataSet, false, true);
            Functions.FillMultiColumnCombo(cbcd8201878120dc8049c3150c2f9e429, "ID", "Description", SpendPlace.recordsDataSet, false, true);
            Functions.FillMultiColumnCombo(cfb6b8dc730e59daeb770e47730914d6f, "ID", "Descr", "select ID, WorkNumber, Descr from worknumbers order by WorkNumber", false, true);
        }

        /// <summary>Shows an existing line's values (the row Setup read from tJournalLines).</summary>
        private void SetControlData(DataRow dr)
        {
            if (dr["BJ_Date"] != DBNull.Value)
            {
                editDate.Value = Convert.ToInt32(dr["BJ_Date"]);
                editDateDescription();
            }
            BankImportID = FinFunc.GetObjValInt(dr["BankImportID"], -1);
            BankImportLineID = FinFunc.GetObjValInt(dr["BankImportLineID"], -1);
            Functions.SetComboValue(cbSegments, dr["SpendPlaceID"]);
            Functions.SetComboValue(cbEmployee, dr["EntryUserResp"]);
        }

        /// <summary>Shows the day of the line's date beside it.</summary>
        private void editDateDescription()
        {
            label15.Text = editDate.Value > 0 ? gf.IntToDate(editDate.Value).ToString("dddd") : "";
        }

        /// <summary>The result currency's menu shows the currency the amounts are shown in.</summary>
        private void SetupToolstripMenuCurrencyResults()
        {
            toolStripDropDownButton2.Text = lblCurrentResultCurrency.Text;
        }

        /// <summary>The settled document's rate on the line's date (1 without a document currency).</summary>
        private void cbRate_SelectedIndexChanged()
        {
            decimal rate = 1;
            if (otherCurrencyID != -1)
                rate = Currency.GetExchangeRateDecimal(editDate.Value, otherCurrencyID);
            tbInvoiceRate.Text = Functions.MakeDouble(rate, noOfDecimalsInCurrencyRate);
        }

        /// <summary>Clears what the line showed of a document that is no longer settled.</summary>
        private void cbRegNoClearWithoutQuestions()
        {
            c03fe369c5930095eac16268995921084.Clear();
            c4b0c9efdf77ad20205c173cbd236d512.Clear();
            tbOpenOnInvoiceCredit.Clear();
            tbOpenOnInvoiceDebitLCY.Clear();
            tbOpenOnInvoiceCreditLCY.Clear();
            c2089c90b8776d61d8e369a0ede432f61.Clear();
            tbStaysOpenCredit.Clear();
            c2f96fd720605ebba52b9ab43a52d3fd9.Clear();
            tbStaysOpenCreditLCY.Clear();
            tbDebitInvoice.Clear();
            tbCreditInvoice.Clear();
        }

        /// <summary>
        /// A partner chosen for a partner's document type selects that partner's account ("2-" and its id), as the
        /// customer combo selects the partner.
        /// </summary>
        private void cbPartner_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (hasOpened || cccd66f41f34ed34688b4fa77bde65d24) return;
            int partnerID = Functions.ComboSelValue(cbPartner);
            if (partnerID <= 0 || Functions.ComboSelValue(cbTemplate) <= 1) return;
            if (Functions.ComboSelValueStr(cbAccount) != "2-" + partnerID)
                Functions.SetComboValueString(cbAccount, "2-" + partnerID);
        }

        /// <summary>The saved line's investor document or payment request gets its settlement made anew.</summary>
        private void ForceRebindImportedDoc()
        {
            RecalcEqualizationStatus_xPH();
        }

        /// <summary>The saved line settles the invoice or advance it was linked to.</summary>
        private void CheckInvoiceInOffsetFromEKOneeded()
        {
            EditEqualization();
        }

        /// <summary>The reply of a database service call: OK is success.</summary>
        private static class DBServiceReference
        {
            public enum DBRequestResult { OK = 0 }
        }

        /// <summary>The settings the save reads: the advanced currency use (the other currency's second record) is off.</summary>
        private static class SettingsIni
        {
            public static bool SettMain_AllowAdvancedCurrencyUsage = false;
        }

        /// <summary>The spend places (cost objects).</summary>
        private static class SpendPlace
        {
            public static DataSet recordsDataSet { get { return Repository.VOSpendPlace.GetRecordsDataSet(); } }
        }

        /// <summary>The partner list's shown columns.</summary>
        private static class Partner
        {
            public static string NameNavCode() { return "Name,NavCode"; }
        }

        /// <summary>The lists of the line's codes: the segments (the spend places) and the UMS values (dimension 2).</summary>
        private static class TData
        {
            public static TDataSetStruct tbSegments { get { return DBUtils.GetDataSet("select ID as Code, Description as Name from spendplaces order by Code"); } }
            public static TDataSetStruct tbUMS { get { return DBUtils.GetDataSet("select Code, Name from pDimValue where DimensionID=2 order by Code"); } }
        }

        /// <summary>The company's rate of a batch: the rate of its second currency (fBatch.Currency2ID) on the date, 1 without one.</summary>
        private static class BatchRates
        {
            public static double GetExchangeRate(int batchID, int date)
            {
                TDataSetStruct ds = DBUtils.GetDataSet("select Currency2ID from fBatch where ID=" + batchID);
                if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return 1;
                int currencyID = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["Currency2ID"], -1);
                return currencyID == -1 ? 1 : Currency.GetExchangeRate(date, currencyID);
            }
        }

        /// <summary>The average rate of what the batch holds in its currency: its second currency's rate on the date.</summary>
        private static class CashBankRates
        {
            public static decimal GetAverageExchangeRate(int batchID, int date)
            {
                return Convert.ToDecimal(BatchRates.GetExchangeRate(batchID, date));
            }
        }
    }
}
