/*
 * Saves a new invoice item line for a partner subscription interval from the values in the
 * dialog's controls. SaveData checks the amount and the required combos, then shows an insert-mode
 * dialog with three choices: the current interval only, every interval of the subscription, or the
 * current interval and all later ones. Inside one transaction it calls InsertDocLineInterval once
 * for each chosen interval ID. It commits when all inserts succeed and rolls back on any
 * exception. The two insert methods read the same controls into the same column list. The event
 * handlers rerun the VAT calculation through cbxVatKeys_Leave when the VAT key changes or when an
 * amount box is left with a different value.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using pComponents;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using MySql.Data.MySqlClient;

namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
    public partial class dlgNewPartnerSubscriptionIntervalLine : Repository.dlgBase
    {
        /// <summary>
        /// Inserts one item row for the given interval, built from the dialog's controls. It runs
        /// in whatever transaction DBUtils.dbTransaction holds, and any database error is thrown to
        /// the caller.
        /// </summary>
        private void InsertDocLine(int PartnerSubscriptionIntervalID)
        {
            MySqlCommand cmd = null;

            cmd = DBUtils.CommandInsert();
            // Each @name in the VALUES list must have a parameter added below. To add a column,
            // change the column list, the VALUES list and the parameters together.
            cmd.CommandText = "INSERT INTO tblPartnerSubscriptionIntervalItem " +
            "(PartnerSubscriptionIntervalID, NoItemInvoice, StartDate, EndDate, DocType, CompanyEquipmentPriceListID, PartnerEquipmentPriceListID, DocText, VatKey, " +
            "AmountSumNet, AmountSumGross, InterestCostSumNet, InterestCostSumGross, SetupPriceSumNet, SetupPriceSumGross, RentSumNet, RentSumGross, " +
            "MonthlyChargeSumNet, MonthlyChargeSumGross, AdminFeeSumNet, AdminFeeSumGross, CostCentreNr, WorkNumber, SpendPlaceNr, Netto, VatSum) " +
            "VALUES (" +
            "@PartnerSubscriptionIntervalID, @NoItemInvoice, @StartDate, @EndDate, @DocType, @CompanyEquipmentPriceListID, @PartnerEquipmentPriceListID, @DocText, @VatKey, " +
            "@AmountSumNet, @AmountSumGross, @InterestCostSumNet, @InterestCostSumGross, @SetupPriceSumNet, @SetupPriceSumGross, @RentSumNet, @RentSumGross, " +
            "@MonthlyChargeSumNet, @MonthlyChargeSumGross, @AdminFeeSumNet, @AdminFeeSumGross, @CostCentreNr, @WorkNumber, @SpendPlaceNr, @Netto, @VatSum)";
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@PartnerSubscriptionIntervalID", PartnerSubscriptionIntervalID));
            MySqlParameter pNoItemInvoice = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@NoItemInvoice", chkNoItemInvoice.Checked));
            // These picker values are the same ones SaveData compares with -1 to decide whether
            // the wider insert modes can be chosen.
            MySqlParameter pStartDate = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@StartDate", dtpIntervalStart.Value));
            MySqlParameter pEndDate = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@EndDate", dtpIntervalEnd.Value));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@DocType", Functions.ComboSelValueStr(cbxDocType)));
            MySqlParameter pCompanySubscribeInstrumentID = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CompanyEquipmentPriceListID", cbxPriceListLine.SelectedValue));
            MySqlParameter pPartnerSubscribeInstrumentID = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@PartnerEquipmentPriceListID", c05eea4e3ffeb39d5dbbcc45dc989a9e7.SelectedValue));
            MySqlParameter pDescription = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@DocText", c03fe369c5930095eac16268995921084.Text));
            MySqlParameter pComment = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@ConclusionComment", txbComment.Text));
            MySqlParameter pVatKeys = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@VatKey", cbxVatKeys.SelectedValue));
            // AmountSumNet gets the raw text of the box that SaveData requires to be non-zero and
            // no greater than 7777777777777. This method does not round it.
            MySqlParameter pAmountSumNet = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AmountSumNet", c77f117344dfa4b14ac53796b9fb323a5.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CostCentreNr", cd7ab7fcda3958ed1553df9b02a659a02.SelectedValue));
            MySqlParameter pAmountSumGross = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AmountSumGross", txtPriceNetEur.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@InterestCostSumNet", cda0117f9a56cb4c174dbaa8f38cb4ccf.Text));
            MySqlParameter pInterestCostSumGross = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@InterestCostSumGross", txtPriceGrossEur.Text));
            // Up to here the sums reach GetDBParamDecimal as raw text. From SetupPriceSumGross
            // onward they are parsed and rounded first.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@SetupPriceSumNet", txtPriceGrossHuf.Text));
            // Rounding uses the digit count in NumberOfDecimals with
            // AwayFromZero. With 2 digits, 1.005 becomes 1.01, where the default banker's rounding
            // would give 1.00. Text that cannot be parsed becomes 0 before rounding.
            MySqlParameter pSetupPriceSumGross = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@SetupPriceSumGross", Math.Round(FinFunc.GetObjValDecimal(txtNetEur.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            MySqlParameter pRentSumNet = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@RentSumNet", Math.Round(FinFunc.GetObjValDecimal(txtNetHuf.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            MySqlParameter pRentSumGross = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@RentSumGross", Math.Round(FinFunc.GetObjValDecimal(c5fd715dc4c21b699b74233efdb0c7e6e.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            MySqlParameter pMonthlyChargeSumNet = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@MonthlyChargeSumNet", Math.Round(FinFunc.GetObjValDecimal(txtVatHuf.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            MySqlParameter pMonthlyChargeSumGross = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@MonthlyChargeSumGross", Math.Round(FinFunc.GetObjValDecimal(txtGrossEur.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            MySqlParameter pAdminFeeSumNet = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AdminFeeSumNet", Math.Round(FinFunc.GetObjValDecimal(txtGrossHuf.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            // AdminFeeSumGross is written as DBNull.Value for every row, whatever the form holds.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AdminFeeSumGross", DBNull.Value));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@WorkNumber", cbxWorkNumber.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@SpendPlaceNr", cbxSpendPlace.SelectedValue));
            MySqlParameter pNetto1 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Netto", txtVatNumber.Text));
            // VatSum reads the same text box as RentSumGross. RentSumGross is stored rounded and
            // VatSum as raw text, so the two columns can differ in their last digits.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@VatSum", c5fd715dc4c21b699b74233efdb0c7e6e.Text));
            // Attaching the shared transaction makes this insert part of the commit or rollback
            // that SaveData performs.
            cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Runs the same insert as InsertDocLine for one interval ID. SaveData calls it once per
        /// target interval with the same GuidID. It returns true once ExecuteNonQuery completes,
        /// and the affected-row count in i does not change the result. Failures arrive as
        /// exceptions, not as false.
        /// </summary>
        private bool InsertDocLineInterval(int PartnerSubscriptionIntervalID, string GuidID)
        {
            MySqlCommand cmd = null;

            cmd = DBUtils.CommandInsert();
            cmd.CommandText = "INSERT INTO tblPartnerSubscriptionIntervalItem " +
            "(PartnerSubscriptionIntervalID, NoItemInvoice, StartDate, EndDate, DocType, CompanyEquipmentPriceListID, PartnerEquipmentPriceListID, DocText, VatKey, " +
            "AmountSumNet, AmountSumGross, InterestCostSumNet, InterestCostSumGross, SetupPriceSumNet, SetupPriceSumGross, RentSumNet, RentSumGross, " +
            "MonthlyChargeSumNet, MonthlyChargeSumGross, AdminFeeSumNet, AdminFeeSumGross, CostCentreNr, WorkNumber, SpendPlaceNr, Netto, VatSum) " +
            "VALUES (" +
            "@PartnerSubscriptionIntervalID, @NoItemInvoice, @StartDate, @EndDate, @DocType, @CompanyEquipmentPriceListID, @PartnerEquipmentPriceListID, @DocText, @VatKey, " +
            "@AmountSumNet, @AmountSumGross, @InterestCostSumNet, @InterestCostSumGross, @SetupPriceSumNet, @SetupPriceSumGross, @RentSumNet, @RentSumGross, " +
            "@MonthlyChargeSumNet, @MonthlyChargeSumGross, @AdminFeeSumNet, @AdminFeeSumGross, @CostCentreNr, @WorkNumber, @SpendPlaceNr, @Netto, @VatSum)";
            MySqlParameter pGuidID = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@GuidID", GuidID));
            MySqlParameter pIntervalID = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@PartnerSubscriptionIntervalID", PartnerSubscriptionIntervalID));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@NoItemInvoice", chkNoItemInvoice.Checked));
            MySqlParameter pStartDate = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@StartDate", dtpIntervalStart.Value));
            MySqlParameter pEndDate = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@EndDate", dtpIntervalEnd.Value));
            MySqlParameter pDocType = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@DocType", Functions.ComboSelValueStr(cbxDocType)));
            MySqlParameter pCompanySubscribeInstrumentID = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CompanyEquipmentPriceListID", cbxPriceListLine.SelectedValue));
            MySqlParameter pPartnerSubscribeInstrumentID = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@PartnerEquipmentPriceListID", c05eea4e3ffeb39d5dbbcc45dc989a9e7.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@DocText", c03fe369c5930095eac16268995921084.Text));
            MySqlParameter pComment = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@ConclusionComment", txbComment.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@VatKey", cbxVatKeys.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AmountSumNet", c77f117344dfa4b14ac53796b9fb323a5.Text));
            MySqlParameter pCostCentreNr = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CostCentreNr", cd7ab7fcda3958ed1553df9b02a659a02.SelectedValue));
            MySqlParameter pAmountSumGross = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AmountSumGross", txtPriceNetEur.Text));
            MySqlParameter pInterestCostSumNet = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@InterestCostSumNet", cda0117f9a56cb4c174dbaa8f38cb4ccf.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@InterestCostSumGross", txtPriceGrossEur.Text));
            MySqlParameter pSetupPriceSumNet = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@SetupPriceSumNet", txtPriceGrossHuf.Text));
            // Rounds the same way as the matching lines in InsertDocLine. Change both methods
            // together so rows from either path match.
            MySqlParameter pSetupPriceSumGross = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@SetupPriceSumGross", Math.Round(FinFunc.GetObjValDecimal(txtNetEur.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            MySqlParameter pRentSumNet = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@RentSumNet", Math.Round(FinFunc.GetObjValDecimal(txtNetHuf.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            MySqlParameter pRentSumGross = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@RentSumGross", Math.Round(FinFunc.GetObjValDecimal(c5fd715dc4c21b699b74233efdb0c7e6e.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@MonthlyChargeSumNet", Math.Round(FinFunc.GetObjValDecimal(txtVatHuf.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            MySqlParameter pMonthlyChargeSumGross = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@MonthlyChargeSumGross", Math.Round(FinFunc.GetObjValDecimal(txtGrossEur.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AdminFeeSumNet", Math.Round(FinFunc.GetObjValDecimal(txtGrossHuf.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AdminFeeSumGross", DBNull.Value));
            MySqlParameter pWorkNumber = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@WorkNumber", cbxWorkNumber.SelectedValue));
            MySqlParameter pSpendPlaceNr = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@SpendPlaceNr", cbxSpendPlace.SelectedValue));
            MySqlParameter pNetto1 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Netto", txtVatNumber.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@VatSum", c5fd715dc4c21b699b74233efdb0c7e6e.Text));

            // Without this assignment the insert would not belong to the transaction opened in
            // SaveData, and a rollback there would not undo it.
            cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
            int i = cmd.ExecuteNonQuery();
            return true;
        }
        /// <summary>
        /// Returns true only after a commit. It returns false when a check fails, when the
        /// insert-mode dialog is not confirmed with OK, or when any insert throws.
        /// </summary>
        private bool SaveData()
        {
            // Moving focus here first makes the previously focused control lose focus, so its
            // Leave handler runs before any values are read. For example, AmountTextBox_Leave can
            // rerun the VAT calculation at that point.
            c03fe369c5930095eac16268995921084.Focus();
            dlgSelectPartnerSubscriptionIntrevalItemInsertMode DlgInsertMode;
            string GuidID;
            TDataSetStruct gdsListIntervals;
            bool WasMyFocus;

            // A zero amount is refused and focus goes back to the amount box. Text that parses to
            // the default 0 is refused the same way.
            if (FinFunc.GetObjValDecimal(c77f117344dfa4b14ac53796b9fb323a5.Text, 0) == 0)
            {
                gf.pMessage(gf.pGetStrRes(978040), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                WasMyFocus = c77f117344dfa4b14ac53796b9fb323a5.Focus();
                return false;
            }
            // Here the default is decimal.MinValue, so text that yields the default never exceeds
            // the limit and passes this check. Only a value above 7777777777777, such as
            // 8000000000000, is refused.
            if (FinFunc.GetObjValDecimal(c77f117344dfa4b14ac53796b9fb323a5.Text, decimal.MinValue) > 7777777777777)
            {
                DialogResult dlgr = gf.pMessage(gf.pGetStrRes(2183211), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                WasMyFocus = c77f117344dfa4b14ac53796b9fb323a5.Focus();
                return false;
            }
            // This check and the next apply only when GetOneColFromCombo gives "-1" for the Number
            // column of c05eea4e3ffeb39d5dbbcc45dc989a9e7. In that case a spend place, and then a
            // work number, with a combo value of at least 1 are required. A value of 0 or -1
            // fails.
            if ((Functions.GetOneColFromCombo(c05eea4e3ffeb39d5dbbcc45dc989a9e7, "Number", "-1") == "-1")
                 && (Functions.ComboSelValue(cbxSpendPlace) < 1))
            {
                gf.pMessage(gf.pGetStrRes(181547), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                WasMyFocus = cbxSpendPlace.Focus();
                return false;
            }
            if ((Functions.GetOneColFromCombo(c05eea4e3ffeb39d5dbbcc45dc989a9e7, "Number", "-1") == "-1")
                 && (Functions.ComboSelValue(cbxWorkNumber) < 1))
            {
                gf.pMessage(gf.pGetStrRes(181703), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                WasMyFocus = cbxWorkNumber.Focus();
                return false;
            }

            DlgInsertMode = new dlgSelectPartnerSubscriptionIntrevalItemInsertMode();
            if (dtpIntervalStart.Value != -1 || dtpIntervalEnd.Value != -1)// kdyz je jedna z datumovych mezi vyplnena, vklada se jen do aktualniho intervalu
            {
                // With a date bound set, the user can only confirm or cancel the insert into the
                // current interval.
                DlgInsertMode.rbAllIntervals.Enabled = false;
                DlgInsertMode.rbCurrentAndAllFutureIntervals.Enabled = false;
                DlgInsertMode.rbOnlyCurrentInterval.Checked = true;
            }
            DialogResult DlgRes = DlgInsertMode.ShowDialog();
            // DlgInsertMode.DialogResult holds the value that ShowDialog returned in DlgRes. Any
            // result other than OK returns false without opening a transaction.
            if (DlgInsertMode.DialogResult == DialogResult.OK)
            {
                TTransactionStruct TransStruct;
                try
                {
                    // The transaction starts before any insert, and every InsertDocLineInterval
                    // call picks it up through DBUtils.dbTransaction.
                    TransStruct = DatabaseUtils.DBUtils.BeginTransaction();

                    // A new GUID's 16 bytes become a 24-character Base64 string ending in "==". It
                    // is made once per save and passed to every insert of that save.
                    GuidID = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
                    // The three modes are checked as separate ifs. If none is checked, no row is
                    // inserted, yet the empty transaction is still committed and true is returned.
                    if (DlgInsertMode.rbOnlyCurrentInterval.Checked)
                        InsertDocLineInterval(IntervalID, GuidID);//vlozi jedinou polozku

                    if (DlgInsertMode.rbAllIntervals.Checked)//vlozi vsechny polozky pro vsechny intervaly
                    {
                        // Lists every interval of subscription _ContractID, the current IntervalID
                        // included. A null ID in a row becomes -1 before it reaches the insert.
                        gdsListIntervals = DatabaseUtils.DBUtils.GetDataSet("SELECT PartnerSubscriptionIntervalID FROM tblPartnerSubscriptionInterval WHERE PartnerSubscriptionID = " + _ContractID);
                        foreach (DataRow Row in gdsListIntervals.dataSet.Tables[0].Rows)
                        {
                            InsertDocLineInterval(FinFunc.GetObjValInt(Row["PartnerSubscriptionIntervalID"], -1), GuidID);
                        }
                    }
                    if (DlgInsertMode.rbCurrentAndAllFutureIntervals.Checked)//vlozi polozku pro aktualni a vsechny nasledujici intervaly
                    {
                        // The subquery reads the start of the current interval. Only intervals of
                        // the same subscription that start at or after it are kept. With starts A
                        // < B < C and B current, B and C receive the line and A does not.
                        gdsListIntervals = DatabaseUtils.DBUtils.GetDataSet(String.Format("SELECT PartnerSubscriptionIntervalID FROM tblPartnerSubscriptionInterval" +
                                " WHERE PartnerSubscriptionID = {0} AND IntervalStart >= (SELECT IntervalStart FROM tblPartnerSubscriptionInterval" +        //aktualni a vsechny dalsi
                                " WHERE PartnerSubscriptionIntervalID = {1})", _ContractID, IntervalID));
                        foreach (DataRow Row in gdsListIntervals.dataSet.Tables[0].Rows)
                        {
                            InsertDocLineInterval(FinFunc.GetObjValInt(Row["PartnerSubscriptionIntervalID"], -1), GuidID);
                        }
                    }

                    // The commit comes only after every loop has finished. An exception in any
                    // insert skips it, so no interval gets the line.
                    TBaseStruct BaseStrctCommit = DatabaseUtils.DBUtils.Commit();

                    return true;
                }
                catch (Exception e)
                {
                    // Rolls back every row inserted so far in this save. The exception text is
                    // logged with the "NewDoc: " prefix before the message box is shown.
                    TBaseStruct BaseStruct = DatabaseUtils.DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("NewDoc: " + e.Message);
                    gf.pMessage(gf.pGetStrRes(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            else return false;
        }
        private void cbxVatKeys_TextChanged(object sender, EventArgs e)
        {
            if (IsFromSetup)
                return;
            txtVatNumber.Text = Functions.MakeDouble(Functions.GetOneColFromCombo(cbxVatKeys, "MultyPriceLike", "0"), DecPlaces);
            cbxVatKeys_Leave(true);
        }
        private void AmountTextBox_Enter(object sender, EventArgs e)
        {
            // Keeps the text the amount box had on entry. The leave handlers compare against it,
            // so one shared field works for every box wired to these handlers.
            c328b2a9910ed04a97f014dd63354287a = (sender as pTextBox).Text;
        }
        private void AmountTextBox_Leave(object sender, EventArgs e)
        {
            // The comparison is numeric, so re-entering the same amount in another format does not
            // rerun the VAT calculation. Only a changed value calls cbxVatKeys_Leave(false).
            if (FinFunc.GetObjValDecimal((sender as pTextBox).Text, 0) != FinFunc.GetObjValDecimal(c328b2a9910ed04a97f014dd63354287a, 0))
            {
                cbxVatKeys_Leave(false);
            }
        }

        private void AmountTextBox2_Leave(object sender, EventArgs e)
        {
            // Same check as AmountTextBox_Leave, but a changed value calls cbxVatKeys_Leave with
            // true instead of false.
            if (FinFunc.GetObjValDecimal((sender as pTextBox).Text, 0) != FinFunc.GetObjValDecimal(c328b2a9910ed04a97f014dd63354287a, 0))
            {
                cbxVatKeys_Leave(true);
            }
        }
    }
}
