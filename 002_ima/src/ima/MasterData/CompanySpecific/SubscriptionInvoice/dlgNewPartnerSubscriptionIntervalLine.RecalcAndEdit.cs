/*
 * Edits and saves one partner subscription interval line. When an amount box is left with a
 * changed value, RecalcInvoiceAmounts recomputes the other EUR values, and Recalc then copies them
 * into the local-currency boxes. Choosing a price list line fills the unit, spend place, unit
 * price, VAT key, document text and partner combo from the database. OK sends a new line to
 * SaveData and an existing one to EditRecords, which lets the user pick the current interval or
 * the current and future ones and writes each through UpdateOneLine inside one transaction. The
 * handlers share the text saved when a box is entered and mostly stop at once while IsFromSetup is
 * set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GV;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;
using InvoiceAmounts = Defs.LocalDef.InvoiceAmounts;
using InvoiceLineModifiedData = Defs.LocalDef.InvoiceLineModifiedData;

namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
    public partial class dlgNewPartnerSubscriptionIntervalLine : dlgBase
    {
        // The fields of the line that the form shows in no box of its own (the quantity, the
        // unit net and VAT amounts in local currency, the document text, the partner's price list
        // line, the cost centre, the no-item-invoice flag) and the shortcut buttons F2-F4 act on.
        // The quantity is one: the form's line values carry the captions of its unit prices.
        private pTextBox c77f117344dfa4b14ac53796b9fb323a5 = new pTextBox { Text = "1" };
        private pTextBox cda0117f9a56cb4c174dbaa8f38cb4ccf = new pTextBox();
        private pTextBox c5fd715dc4c21b699b74233efdb0c7e6e = new pTextBox();
        private pTextBox c03fe369c5930095eac16268995921084 = new pTextBox();
        private pMultiColumnCombo c05eea4e3ffeb39d5dbbcc45dc989a9e7 = new pMultiColumnCombo();
        private pMultiColumnCombo cd7ab7fcda3958ed1553df9b02a659a02 = new pMultiColumnCombo();
        private pCheckBox chkNoItemInvoice = new pCheckBox();
        private pToolButton ccc490ced1bbdcab2a2f3046f83d40c16 = new pToolButton();
        private pToolButton c9cdf058a87e16eaeff6f6176ace79be7 = new pToolButton();
        private pToolButton c0e2eb347865bb9f2a18c11a4a45ccfa3 = new pToolButton();

        // The text an amount box had when it was entered (the Leave handlers compare with it),
        // and the code of the line that its future intervals share.
        private string c328b2a9910ed04a97f014dd63354287a = "";
        private string c134c3354c21533691a0ba27411ab77af = "";

        // The columns of the VAT key list: the key's code and the row's ID (code 20 is the EU key).
        private static class CurrentCompany
        {
            /// <summary>
            /// Holds one column name, so the VAT key columns below are referred to by member
            /// instead of by a literal string.
            /// </summary>
            public class MetaField
            {
                public string Field;
                public MetaField(string field) { Field = field; }
            }

            public static class MetaTables
            {
                public static class VATKeys
                {
                    public static readonly MetaField Def_VATcode = new MetaField("VatKey");
                    public static readonly MetaField EuVatKey = new MetaField("ID");
                }
            }
        }

        /// <summary>
        /// Writes the dialog's values into one stored line (in the open transaction).
        /// </summary>
        private void UpdateOneLine(int lineID)
        {
            // The UPDATE sets each listed column from one parameter bound below and selects the
            // row by its ID, so one call changes exactly the row whose key equals lineID.
            MySql.Data.MySqlClient.MySqlCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE tblPartnerSubscriptionIntervalItem SET NoItemInvoice = @NoItemInvoice, StartDate = @StartDate, EndDate = @EndDate, " +
                "DocType = @DocType, CompanyEquipmentPriceListID = @CompanyEquipmentPriceListID, PartnerEquipmentPriceListID = @PartnerEquipmentPriceListID, " +
                "DocText = @DocText, VatKey = @VatKey, AmountSumNet = @AmountSumNet, AmountSumGross = @AmountSumGross, InterestCostSumNet = @InterestCostSumNet, " +
                "InterestCostSumGross = @InterestCostSumGross, SetupPriceSumNet = @SetupPriceSumNet, SetupPriceSumGross = @SetupPriceSumGross, " +
                "RentSumNet = @RentSumNet, RentSumGross = @RentSumGross, MonthlyChargeSumNet = @MonthlyChargeSumNet, MonthlyChargeSumGross = @MonthlyChargeSumGross, " +
                "AdminFeeSumNet = @AdminFeeSumNet, CostCentreNr = @CostCentreNr, WorkNumber = @WorkNumber, SpendPlaceNr = @SpendPlaceNr, Netto = @Netto " +
                "WHERE PartnerSubscriptionIntervalItemID = @ID";
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@NoItemInvoice", chkNoItemInvoice.Checked));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@StartDate", dtpIntervalStart.Value));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@EndDate", dtpIntervalEnd.Value));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@DocType", Functions.ComboSelValueStr(cbxDocType)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CompanyEquipmentPriceListID", cbxPriceListLine.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@PartnerEquipmentPriceListID", c05eea4e3ffeb39d5dbbcc45dc989a9e7.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@DocText", c03fe369c5930095eac16268995921084.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@VatKey", cbxVatKeys.SelectedValue));
            // The amount parameters up to SetupPriceSumNet pass the box text as it stands. From
            // SetupPriceSumGross on, each value is parsed with 0 as the fallback and rounded to
            // NumberOfDecimals with midpoints away from zero, so 12.345 at two decimals is stored
            // as 12.35.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AmountSumNet", c77f117344dfa4b14ac53796b9fb323a5.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AmountSumGross", txtPriceNetEur.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@InterestCostSumNet", cda0117f9a56cb4c174dbaa8f38cb4ccf.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@InterestCostSumGross", txtPriceGrossEur.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@SetupPriceSumNet", txtPriceGrossHuf.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@SetupPriceSumGross", Math.Round(FinFunc.GetObjValDecimal(txtNetEur.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@RentSumNet", Math.Round(FinFunc.GetObjValDecimal(txtNetHuf.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@RentSumGross", Math.Round(FinFunc.GetObjValDecimal(c5fd715dc4c21b699b74233efdb0c7e6e.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@MonthlyChargeSumNet", Math.Round(FinFunc.GetObjValDecimal(txtVatHuf.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@MonthlyChargeSumGross", Math.Round(FinFunc.GetObjValDecimal(txtGrossEur.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AdminFeeSumNet", Math.Round(FinFunc.GetObjValDecimal(txtGrossHuf.Text, 0, false), NumberOfDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CostCentreNr", cd7ab7fcda3958ed1553df9b02a659a02.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@WorkNumber", cbxWorkNumber.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@SpendPlaceNr", cbxSpendPlace.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Netto", txtVatNumber.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@ID", lineID));
            // Joining the shared transaction lets a failure in any of several calls be undone
            // together by the Rollback in EditRecords; nothing is final until Commit.
            cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }

        // The Designer's handlers that no piece holds more of than their name: the shortcut
        // buttons' item, department and unit views, the partner and interval template buttons,
        // and the local-currency net boxes (their values follow from the EUR amounts).
        private void btnZoomIntoItem_Click(object sender, EventArgs e) { }

        private void btnZoomIntoFileDepartment_Click(object sender, EventArgs e) { }

        private void cbtm_UNIT_EDIT_Click(object sender, EventArgs e) { }

        private void btnNewPartner_Click(object sender, EventArgs e) { }

        private void btnNewIntervalTemplate_Click(object sender, EventArgs e) { }

        private void cbxIntervalTemplate_SelectedValueChanged(object sender, EventArgs e) { }

        private void cbxDocType_SelectedValueChanged(object sender, EventArgs e) { }

        private void txtNetHuf_Leave(object sender, EventArgs e) { }

        private void txtNetChf_Leave(object sender, EventArgs e) { }

        #region DownloadData
        private void DownloadData(object sender, EventArgs e)
        {
            // Does nothing while IsFromSetup is set; most recalculating handlers here share this
            // guard.
            if (IsFromSetup)
            {
                return;
            }
            
            int TempInt = Functions.ComboSelValue(cbxPriceListLine);

            // A value of -1 ends the handler before the document text or the database is touched.
            if (TempInt == -1)
                return;
            
            c03fe369c5930095eac16268995921084.Text = Functions.GetOneColFromCombo(cbxPriceListLine, "VatKeyGroup");
            string strVatKeyGroup = "";
            // The selected line's ID is appended to the query text, and the first row of the
            // result feeds every field set below.
            TDataSetStruct ds =
                DatabaseUtils.DBUtils.GetDataSet(Functions._ssql_059 + TempInt);
            
            try
            {
                // Each column is applied only when it parses to something other than the -1
                // default, so an empty value leaves the current selection as it is.
                if (FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["unit_id"], -1) != -1)
                    Functions.SetComboValue(cbxWorkNumber, FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["unit_id"], -1));
                // The spend place comes from the price list line only when the user has none of
                // their own (SpendPlaceID is -1).
                if ((FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["spend_place"], -1) != -1) &&
                    (GV.gv.UserData.SpendPlaceID == -1))
                    Functions.SetComboValue(cbxSpendPlace, FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["spend_place"], -1));
                // In the non-currency case the line's gross unit cost goes into txtPriceNetEur,
                // and txtUnitCostNet_Leave is called at once with that box as sender. The amounts
                // are therefore recomputed whenever the new text differs from the one saved on
                // entry.
                if ((FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0]["unit_cost_gross"], -1) != -1) && (!IsCurrency))
                {
                    txtPriceNetEur.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0]["unit_cost_gross"], -1));
                    txtUnitCostNet_Leave(txtPriceNetEur, null);
                }
                // The line's cost centre is used only if both ccc_code and cost_centre are
                // non-null; otherwise the user's CccCode takes its place.
                if ((ds.dataSet.Tables[0].Rows[0]["ccc_code"] != System.DBNull.Value) &&
                    (ds.dataSet.Tables[0].Rows[0]["cost_centre"] != System.DBNull.Value))
                {
                    strVatKeyGroup = ds.dataSet.Tables[0].Rows[0]["cost_centre"].ToString();
                }
                else
                {
                    strVatKeyGroup = gv.UserData.CccCode.ToString();
                }
            }
            catch
            {
            }
            
            // The VAT key is chosen from the line's file_vatkeys column, and its VatKeyRate is
            // then written into the rate box with DecPlaces decimals.
            int iVatKeyId = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["file_vatkeys"], -1); 
            Functions.SetComboValue(cbxVatKeys, iVatKeyId);
            
            txtVatNumber.Text = Functions.MakeDouble(
                Functions.GetOneColFromCombo(cbxVatKeys, "VatKeyRate"), 
                DecPlaces);
            
            int ifodepartment = -1;
            try
            {
                // The part after the first dash is taken as the partner combo's value, so "X-15"
                // gives 15. Text without a dash throws on index 1, the catch keeps -1, and the
                // partner combo stays unchanged.
                ifodepartment = FinFunc.GetObjValInt(strVatKeyGroup.Split('-')[1], -1);
            }
            catch
            {
            }
            
            if (ifodepartment != -1)
                Functions.SetComboValue(c05eea4e3ffeb39d5dbbcc45dc989a9e7, ifodepartment);
        }
        #endregion

        private void cbbtm_FODPT_Click(object sender, EventArgs e)
        {
       
        }
        
        private void SpendPlaceAdd_Click(object sender, EventArgs e)
        {
            // The spend place editor is set up for a new record (ID -1); a Setup result other than
            // 0 shows the insert error instead of the dialog.
            dlgSpendPlace dlg = new dlgSpendPlace();
            
            try
            {
                if (dlg.Setup(-1) == 0)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // After OK the combo is refilled from a copy of the global site data so
                        // the new entry is listed, then selected by the ID the dialog reports.
                        Functions.FillMultiColumnCombo(cbxSpendPlace, Functions._ssql_168, Functions._ssql_169,
                                                       GV.gv.Sites.dataSet.Copy(), false, true);
                        Functions.SetComboValue(cbxSpendPlace, dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any exception shows a message and is logged; in every case the editor is
                // disposed afterwards.
                gf.pMessage(Functions._ssql_086, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(Functions._ssql_208 + ex.Message);
            }
            
            dlg.Dispose();
        }
 
        #region Recalc
        private void Recalc()
        {
            // Unit prices are converted with ExchangeRate and shown with DecPlacesHigh decimals;
            // line amounts use NumberOfDecimals.
            cda0117f9a56cb4c174dbaa8f38cb4ccf.Text = Functions.MakeDouble(Functions.MakeDecimalForInvoices(txtPriceNetEur.Text, true, ExchangeRate), DecPlacesHigh);
            
            txtPriceGrossHuf.Text = Functions.MakeDouble(Functions.MakeDecimalForInvoices(txtPriceGrossEur.Text, true, ExchangeRate), DecPlacesHigh);
            
            txtNetHuf.Text = Functions.MakeDouble(Functions.MakeDecimalForInvoices(txtNetEur.Text, true, ExchangeRate), NumberOfDecimals);
            
            txtVatHuf.Text = Functions.MakeDouble(Functions.MakeDecimalForInvoices(c5fd715dc4c21b699b74233efdb0c7e6e.Text, true, ExchangeRate), NumberOfDecimals);
            
            // The local gross is not converted from the EUR gross. It is the sum of the two local
            // boxes as shown, each read with a rate of 1, so it always matches net plus VAT after
            // rounding: 4000 plus 1080 gives 5080.
            txtGrossHuf.Text = Functions.MakeDouble(
                Functions.MakeDecimalForInvoices(txtNetHuf.Text, true, new decimal(1.00)) + Functions.MakeDecimalForInvoices(txtVatHuf.Text, true, new decimal(1.00)),
                NumberOfDecimals);
        }
        #endregion Recalc

        #region RecalcAmounts
        private void RecalcAmounts(object sender, EventArgs e)
        {
            if (IsFromSetup)
            {
                return;
            }
            
            // Recomputes only when the parsed value differs from the text saved on entry. Entering
            // "10" and leaving "10.00" compares 10 with 10 and changes nothing.
            if (FinFunc.GetObjValDecimal(((pTextBox)sender).Text, 0) != FinFunc.GetObjValDecimal(c328b2a9910ed04a97f014dd63354287a, 0))
            {
                // amount_net tells RecalcInvoiceAmounts which value the user edited. It also
                // receives the quantity, both unit prices, the VAT rate, the net, VAT and gross
                // amounts, whether the VAT key's group is AAM, and IsCurrency.
                InvoiceAmounts acs_Amounts = Functions.RecalcInvoiceAmounts(
                    InvoiceLineModifiedData.amount_net,
                    c77f117344dfa4b14ac53796b9fb323a5.Text,
                    txtPriceNetEur.Text,
                    txtPriceGrossEur.Text,
                    txtVatNumber.Text,
                    txtNetEur.Text,
                    c5fd715dc4c21b699b74233efdb0c7e6e.Text,
                    txtGrossEur.Text,
                    Functions.GetOneColFromCombo(cbxVatKeys, "VatKeyGroup") == "AAM",
                    IsCurrency);
                
                // A result of -1 means that box is left alone. Unit prices are written with
                // DecPlacesHigh and amounts with NumberOfDecimals, and then Recalc refreshes the
                // local columns.
                if (acs_Amounts.UnitCost_Net != -1)
                    txtPriceNetEur.Text = Functions.MakeDouble(acs_Amounts.UnitCost_Net, DecPlacesHigh);
                if (acs_Amounts.UnitCost_Gross != -1)
                    txtPriceGrossEur.Text = Functions.MakeDouble(acs_Amounts.UnitCost_Gross, DecPlacesHigh);
                if (acs_Amounts.Amount_Net != -1)
                    txtNetEur.Text = Functions.MakeDouble(acs_Amounts.Amount_Net, NumberOfDecimals);
                if (acs_Amounts.Amount_VAT != -1)
                    c5fd715dc4c21b699b74233efdb0c7e6e.Text = Functions.MakeDouble(acs_Amounts.Amount_VAT, NumberOfDecimals);
                if (acs_Amounts.Amount_Gross != -1)
                    txtGrossEur.Text = Functions.MakeDouble(acs_Amounts.Amount_Gross, NumberOfDecimals); 
                Recalc();
            }
        }
        #endregion RecalcAmounts
        
        #region cbxVatKeys
        private void cbxVatKeys_SelectedValueChanged(object sender, EventArgs e)
        {
            if (IsFromSetup)
            {
                return;
            }

            // A new VAT key replaces the rate text first, so the recalculation that follows
            // already uses the new rate.
            txtVatNumber.Text = Functions.MakeDouble(Functions.GetOneColFromCombo(cbxVatKeys, "VatKeyRate"), DecPlaces);
            cbxVatKeys_Leave(true);
        }
        #endregion

        private void cbxVatKeys_Leave(bool bNetAsBasis)
        {
            Defs.LocalDef.InvoiceAmounts ats;
            if (IsFromSetup)
            {
                return;
            }
            
            // Always passes unitcost_net as the edited value, so the net unit price stays fixed
            // and the gross unit price and all amounts follow from it, whichever handler called.
            ats = Functions.RecalcInvoiceAmounts(InvoiceLineModifiedData.unitcost_net, c77f117344dfa4b14ac53796b9fb323a5.Text, txtPriceNetEur.Text, txtPriceGrossEur.Text, txtVatNumber.Text, txtNetEur.Text, c5fd715dc4c21b699b74233efdb0c7e6e.Text, txtGrossEur.Text, (Functions.GetOneColFromCombo(cbxVatKeys, "VatKeyGroup") == "AAM"), IsCurrency);

            if (ats.UnitCost_Net != -1)
                txtPriceNetEur.Text = Functions.MakeDouble(ats.UnitCost_Net, DecPlacesHigh);
            if (ats.UnitCost_Gross != -1)
                txtPriceGrossEur.Text = Functions.MakeDouble(ats.UnitCost_Gross, DecPlacesHigh);
            if (ats.Amount_Net != -1)
                txtNetEur.Text = Functions.MakeDouble(ats.Amount_Net, NumberOfDecimals);
            if (ats.Amount_VAT != -1)
                c5fd715dc4c21b699b74233efdb0c7e6e.Text = Functions.MakeDouble(ats.Amount_VAT, NumberOfDecimals);
            if (ats.Amount_Gross != -1)
                txtGrossEur.Text = Functions.MakeDouble(ats.Amount_Gross, NumberOfDecimals);

            Recalc();
        }

        #region AmountVAT
        private void SetAmountVat(object sender, EventArgs e)
        {
            if (IsFromSetup)
            {
                return;
            }

            if (FinFunc.GetObjValDecimal(((pTextBox)sender).Text, 0) != FinFunc.GetObjValDecimal(c328b2a9910ed04a97f014dd63354287a, 0))
            {
                // Same flow as RecalcAmounts, except that the VAT amount is the value marked as
                // edited, so the others are derived from it.
                InvoiceAmounts acs_Amounts = Functions.RecalcInvoiceAmounts( 
                    InvoiceLineModifiedData.amount_vat,
                    c77f117344dfa4b14ac53796b9fb323a5.Text,
                    txtPriceNetEur.Text,
                    txtPriceGrossEur.Text,
                    txtVatNumber.Text,
                    txtNetEur.Text,
                    c5fd715dc4c21b699b74233efdb0c7e6e.Text,
                    txtGrossEur.Text,
                    (Functions.GetOneColFromCombo(cbxVatKeys, "VatKeyGroup") == "AAM"),
                    IsCurrency);
                
                if (acs_Amounts.UnitCost_Net != -1)
                    txtPriceNetEur.Text = Functions.MakeDouble(acs_Amounts.UnitCost_Net, DecPlacesHigh);
                if (acs_Amounts.UnitCost_Gross != -1)
                    txtPriceGrossEur.Text = Functions.MakeDouble(acs_Amounts.UnitCost_Gross, DecPlacesHigh);
                if (acs_Amounts.Amount_Net != -1)
                    txtNetEur.Text = Functions.MakeDouble(acs_Amounts.Amount_Net, NumberOfDecimals);
                if (acs_Amounts.Amount_VAT != -1)
                    c5fd715dc4c21b699b74233efdb0c7e6e.Text = Functions.MakeDouble(acs_Amounts.Amount_VAT, NumberOfDecimals);
                if (acs_Amounts.Amount_Gross != -1)
                    txtGrossEur.Text = Functions.MakeDouble(acs_Amounts.Amount_Gross, NumberOfDecimals);

                Recalc();
            }
        }
        #endregion

        #region AmountGross
        
        private void SetAmountGross(object sender, EventArgs e)
        {
            if (IsFromSetup)
            {
                return;
            }

            if (FinFunc.GetObjValDecimal(((pTextBox)sender).Text, 0) != FinFunc.GetObjValDecimal(c328b2a9910ed04a97f014dd63354287a, 0))
            {
                // Same flow again with the gross amount as the edited value; the net and VAT
                // amounts and both unit prices are worked back from it.
                InvoiceAmounts acs_Amounts = Functions.RecalcInvoiceAmounts(
                    InvoiceLineModifiedData.amount_gross,
                    c77f117344dfa4b14ac53796b9fb323a5.Text,
                    txtPriceNetEur.Text,
                    txtPriceGrossEur.Text,
                    txtVatNumber.Text,
                    txtNetEur.Text,
                    c5fd715dc4c21b699b74233efdb0c7e6e.Text,
                    txtGrossEur.Text,
                    (Functions.GetOneColFromCombo(cbxVatKeys, "VatKeyGroup") == "AAM"),
                    IsCurrency );
                
                if (acs_Amounts.UnitCost_Net != -1)
                    txtPriceNetEur.Text = Functions.MakeDouble(acs_Amounts.UnitCost_Net, DecPlacesHigh);
                if (acs_Amounts.UnitCost_Gross != -1)
                    txtPriceGrossEur.Text = Functions.MakeDouble(acs_Amounts.UnitCost_Gross, DecPlacesHigh);
                if (acs_Amounts.Amount_Net != -1)
                    txtNetEur.Text = Functions.MakeDouble(acs_Amounts.Amount_Net, NumberOfDecimals);
                if (acs_Amounts.Amount_VAT != -1)
                    c5fd715dc4c21b699b74233efdb0c7e6e.Text = Functions.MakeDouble(acs_Amounts.Amount_VAT, NumberOfDecimals);
                if (acs_Amounts.Amount_Gross != -1)
                    txtGrossEur.Text = Functions.MakeDouble(acs_Amounts.Amount_Gross, NumberOfDecimals);

                Recalc();
            }
        }
        #endregion

        #region GetPrevUnitCostNet
        
        private void GetPrevUnitCostNet(object sender, EventArgs e)
        {
            // There is one shared baseline, so each Leave comparison is made against the text of
            // whichever box was entered most recently.
            c328b2a9910ed04a97f014dd63354287a = ((pTextBox)sender).Text;
        }
        #endregion
        
        #region SetUnitCostNet
        private void SetUnitCostNet(object sender, EventArgs e)
        {
            // Hands over to cbxVatKeys_Leave only when the value changed; the IsFromSetup check is
            // the one inside that method.
            if (FinFunc.GetObjValDecimal(((pTextBox)sender).Text, 0) != FinFunc.GetObjValDecimal(c328b2a9910ed04a97f014dd63354287a, 0))
            {
                cbxVatKeys_Leave(false);       
            }
        }
        #endregion
        
        #region txtUnitCostNet_Leave
        private void txtUnitCostNet_Leave(object sender, EventArgs e)
        {
            // Also called directly by DownloadData after it writes a unit price, and with the same
            // check it recomputes only if that price differs from the saved baseline.
            if (FinFunc.GetObjValDecimal(((pTextBox)sender).Text, 0) != FinFunc.GetObjValDecimal(c328b2a9910ed04a97f014dd63354287a, 0))
            {
                cbxVatKeys_Leave(true);
            }
        }
        #endregion
        
        #region txtUnitCostGross_Leave
        private void txtUnitCostGross_Leave(object sender, EventArgs e)
        {
            Defs.LocalDef.InvoiceAmounts ats;
            // Here the IsFromSetup guard sits inside the change check. The gross unit price is the
            // edited value, so the net unit price and the amounts follow from it.
            if (FinFunc.GetObjValDecimal(((pTextBox)sender).Text, 0) != FinFunc.GetObjValDecimal(c328b2a9910ed04a97f014dd63354287a, 0))
            {
                if (IsFromSetup)
                {
                    return;
                }

                ats = Functions.RecalcInvoiceAmounts(
                    InvoiceLineModifiedData.unitcost_gross,
                    c77f117344dfa4b14ac53796b9fb323a5.Text,
                    txtPriceNetEur.Text,
                    txtPriceGrossEur.Text,
                    txtVatNumber.Text,
                    txtNetEur.Text,
                    c5fd715dc4c21b699b74233efdb0c7e6e.Text,
                    txtGrossEur.Text,
                    (Functions.GetOneColFromCombo(cbxVatKeys, "VatKeyGroup") == "AAM"),
                    IsCurrency);
                
                if (ats.UnitCost_Net != -1)
                    txtPriceNetEur.Text = Functions.MakeDouble(ats.UnitCost_Net, DecPlacesHigh);
                if (ats.UnitCost_Gross != -1)
                    txtPriceGrossEur.Text = Functions.MakeDouble(ats.UnitCost_Gross, DecPlacesHigh);
                if (ats.Amount_Net != -1)
                    txtNetEur.Text = Functions.MakeDouble(ats.Amount_Net, NumberOfDecimals);
                if (ats.Amount_VAT != -1)
                    c5fd715dc4c21b699b74233efdb0c7e6e.Text = Functions.MakeDouble(ats.Amount_VAT, NumberOfDecimals);
                if (ats.Amount_Gross != -1)
                    txtGrossEur.Text = Functions.MakeDouble(ats.Amount_Gross, NumberOfDecimals);

                Recalc();
            }
        }
        #endregion
        
        #region Form event handlers

        private void dlgNewPartnerSubscriptionIntervalLine_KeyDown(object sender, KeyEventArgs e)
        {
            // Each function key acts only while its button is enabled. The handlers get a null
            // sender and null arguments, which their bodies here never read.
            if ((e.KeyCode == Keys.F2) && (ccc490ced1bbdcab2a2f3046f83d40c16.Enabled))
                btnZoomIntoItem_Click(null, null);
            if ((e.KeyCode == Keys.F3) && (c9cdf058a87e16eaeff6f6176ace79be7.Enabled))
                btnZoomIntoFileDepartment_Click(null, null);
            if ((e.KeyCode == Keys.F4) && (c0e2eb347865bb9f2a18c11a4a45ccfa3.Enabled))
                cbtm_UNIT_EDIT_Click(null, null);
            if ((e.KeyCode == Keys.F5) && (btnNewSpendPlace.Enabled))
                SpendPlaceAdd_Click(null, null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Moving the focus makes the box still being edited raise its Leave handler, so a
            // pending amount change is recalculated before anything is saved.
            c05eea4e3ffeb39d5dbbcc45dc989a9e7.Focus();
            c03fe369c5930095eac16268995921084.Focus();
            
            // recID -1 marks a new line, which SaveData stores; any other ID is an existing line
            // that EditRecords rewrites. The dialog closes with OK only when that step returns
            // true.
            if (recID == -1)
            {
                if (SaveData())
                    DialogResult = DialogResult.OK;
            }
            else
            {
                if (EditRecords())
                    DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region EditRecords
        private bool EditRecords()
        {
            dlgSelectPartnerSubscriptionIntrevalItemInsertMode tempVar = new dlgSelectPartnerSubscriptionIntrevalItemInsertMode();
            // The all-intervals option is always disabled. Once either date box holds a value
            // other than -1, only the current interval can be chosen.
            tempVar.rbAllIntervals.Enabled = false;
           
            if (dtpIntervalStart.Value != -1 || dtpIntervalEnd.Value != -1)
            {
                tempVar.rbAllIntervals.Enabled = false;
                tempVar.rbCurrentAndAllFutureIntervals.Enabled = false;
                tempVar.rbOnlyCurrentInterval.Checked = true;
            }

            tempVar.ShowDialog();
            if (tempVar.DialogResult == DialogResult.OK)
            {
                try
                {
                    // All chosen lines are written inside one transaction and committed together
                    // at the end.
                    TTransactionStruct bs = DatabaseUtils.DBUtils.BeginTransaction();

                    // The two choices are checked separately. If neither is checked, no line is
                    // written, yet the transaction is still committed and true returned.
                    if (tempVar.rbOnlyCurrentInterval.Checked)
                        UpdateOneLine(recID);
                    
                    if (tempVar.rbCurrentAndAllFutureIntervals.Checked)
                    {
                        // The shared code goes into the query text itself, so backslashes and
                        // single quotes are doubled first: a'b becomes a''b and a\b becomes a\\b.
                        // A null code becomes empty.
                        string strCode = (c134c3354c21533691a0ba27411ab77af ?? "").Replace("\\", "\\\\").Replace("'", "''");
                        TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(
                            String.Format(Functions._ssql_209, recID, strCode));
                        
                        foreach(DataRow dr in ds.dataSet.Tables[0].Rows)
                        {
                            // Each returned row's file_subscrinterv_sn is passed to UpdateOneLine
                            // as the ID, so the same dialog values are written to every row found.
                            UpdateOneLine(FinFunc.GetObjValInt(dr["file_subscrinterv_sn"], -1));         
                        }
                    }

                    DatabaseUtils.DBUtils.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // Any failure rolls back the whole transaction, logs the message and returns
                    // false, so the dialog stays open.
                    TBaseStruct bs2 = DatabaseUtils.DBUtils.Rollback();
                    FileUtils.WriteInLogIMA(Functions._ssql_210 + ex.Message);
                    return false;
                }
            }
            // Cancelling the insert mode dialog returns false without touching the database.
            return false;
        }
        #endregion EditRecords
    }
}
