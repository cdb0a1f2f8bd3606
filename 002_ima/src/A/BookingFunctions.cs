/*
 * Holds two independent static helpers used by the booking code. InsertBookLine checks the debit
 * and credit accounts first. It then writes one booking row through a parameterised MySQL insert,
 * taking values from a source DataRow, its own arguments and the current user's ID. The insert
 * runs inside the transaction held in DBUtils.dbTransaction. CalculateInvoiceAmounts rebuilds an
 * invoice line's unit costs, net, VAT and gross amounts from whichever field the user just edited,
 * with optional whole-number rounding.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace A
{
    internal partial class BookingFunctions
    {
        /// <summary>
        /// Returns true only when the insert executes. Any failure, whether a validation or a
        /// database error, shows a message, writes a log entry and returns false instead of
        /// throwing, so the caller must check the result to decide whether to roll back.
        /// </summary>
        private static bool InsertBookLine(System.Data.DataRow row, object debitAccount, object creditAccount, object amount, object amount2, object amount3, object amount4, Defs.LocalDef.BookLineType lineType, object linkedId, int bookDate, bool flag, int sourceId, bool flagValue, object extraId1, object extraId2)
        {
            // Validation covers only the two account arguments. On failure nothing is sent to the
            // database.
            if (!ima.Functions.BeforeBookingValidations(debitAccount, creditAccount))
            {
                Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(246436), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                // The log entry records the debit account that was being booked.
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5026845) + debitAccount + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(49044));
                return false;
            }
            // The row's date is read as an int, with -1 when it cannot be converted. It is later
            // passed to GetDBParamDate next to the caller-supplied bookDate.
            int rowDate = ima.FinFunc.GetObjValInt(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450456)], -1);
            ima.FinFunc.GetObjValInt(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(303736)], -1);
            try
            {
                // CommandInsert supplies the command object, and the SQL text is assigned right
                // after. Parameter names and SQL text must stay in step, because every value below
                // is bound by name.
                MySql.Data.MySqlClient.MySqlCommand command = DatabaseUtils.DBUtils.CommandInsert();
                command.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5470727);
                // Most values come straight from the source row's columns. The debit and credit
                // accounts, four amounts, two extra IDs, the linked ID and the source ID come from
                // the arguments instead.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5029241), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450704)].ToString()));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5029268), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3302902)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248033), GV.gv.UserData.ID));
                // The same row column feeds this parameter and a later string parameter, so both
                // receive identical text.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248095), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2314102)].ToString()));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248122), debitAccount));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248147), creditAccount));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248178), amount));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248203), amount2));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248230), amount3));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248263), amount4));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248298), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(758974)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827240), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2504283)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827349), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827396), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1176284)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248333), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3691999)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248366), extraId1));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248405), extraId2));
                // Two date parameters are bound here, the booking date passed in and the date read
                // from the row.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248438), bookDate));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248479), rowDate));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827483), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2314102)].ToString()));
                // The line type enum is stored as its underlying integer, so reordering or
                // renumbering that enum changes what gets written.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827547), (int)lineType));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827570), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(760518)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248543), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415656)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827603), linkedId));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2372890), flagValue));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827638), sourceId));
                // Attaching the shared transaction means this row is kept or discarded together
                // with whatever else the owner of that transaction writes.
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                return true;
            }
            catch (System.Exception e)
            {
                // The exception text goes only to the log. The user sees a fixed message.
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5029295) + e.Message);
                Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2361249), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                return false;
            }
        }

        /// <summary>
        /// Returns a fresh InvoiceAmounts. Fields the chosen branch does not set stay at zero. Any
        /// exception inside the switch, such as division by a zero quantity, yields an all-zero
        /// result rather than propagating.
        /// </summary>
        public static Defs.LocalDef.InvoiceAmounts CalculateInvoiceAmounts(Defs.LocalDef.InvoiceLineModifiedData modifiedField, object quantityValue, object unitCostNetValue, object unitCostGrossValue, object vatPercentValue, object amountNetValue, object amountVatValue, object amountGrossValue, bool vatExempt, bool keepDecimals)
        {
            Defs.LocalDef.InvoiceAmounts result = new Defs.LocalDef.InvoiceAmounts();
            result.UnitCost_Net = 0;
            result.UnitCost_Gross = 0;
            result.Amount_Net = 0;
            result.Amount_Gross = 0;
            result.Amount_VAT = 0;
            // A missing or unconvertible quantity falls back to 1. The other inputs fall back to
            // 0.
            decimal quantity = ima.FinFunc.GetObjValDecimal(quantityValue, 1, false);
            decimal unitNet = ima.FinFunc.GetObjValDecimal(unitCostNetValue, 0, false);
            decimal unitGross = ima.FinFunc.GetObjValDecimal(unitCostGrossValue, 0, false);
            // The percentage becomes a fraction, so 20 becomes 0.2.
            decimal vatRate = ima.FinFunc.GetObjValDecimal(vatPercentValue, 0, false) / 100;
            // A VAT-exempt line ignores the given rate, so gross always equals net.
            if (vatExempt) vatRate = 0;
            decimal amountNet = ima.FinFunc.GetObjValDecimal(amountNetValue, 0, false);
            decimal amountVat = ima.FinFunc.GetObjValDecimal(amountVatValue, 0, false);
            decimal amountGross = ima.FinFunc.GetObjValDecimal(amountGrossValue, 0, false);
            try
            {
                // Rounding, when it applies, uses Math.Round to zero decimals with midpoint away
                // from zero, so 2.5 becomes 3 and -2.5 becomes -3. It is skipped when keepDecimals
                // is set or when the database setting allows decimals.
                switch (modifiedField)
                {
                    // Editing the quantity and editing the net unit cost share one path: the net
                    // unit cost is treated as the driver and everything else is recomputed from
                    // it.
                    case Defs.LocalDef.InvoiceLineModifiedData.quantity:
                    case Defs.LocalDef.InvoiceLineModifiedData.unitcost_net:
                        result.UnitCost_Net = unitNet;
                        // If either the unit cost or the quantity is zero, only UnitCost_Net is
                        // filled and all amounts stay zero.
                        if (unitNet != 0 && quantity != 0)
                        {
                            // Example: unit net 10, quantity 2, VAT 0.2 gives unit gross 12, net
                            // 20, VAT 4 and gross 24.
                            result.UnitCost_Gross = unitNet * (1 + vatRate);
                            result.Amount_Net = unitNet * quantity;
                            result.Amount_VAT = result.Amount_Net * vatRate;
                            result.Amount_Gross = result.Amount_Net + result.Amount_VAT;
                            // After rounding, gross is rebuilt from the rounded parts, so net plus
                            // VAT always equals gross. Example: net 10.25 with VAT 0.2 becomes net
                            // 10, VAT 2 (from 2.05) and gross 12.
                            if (!keepDecimals && !ima.SettingsFromDB.Sett_UsedecimalsAtInvoiceRecording)
                            {
                                result.Amount_Net = Math.Round(result.Amount_Net, MidpointRounding.AwayFromZero);
                                result.Amount_VAT = Math.Round(result.Amount_VAT, MidpointRounding.AwayFromZero);
                                result.Amount_Gross = result.Amount_Net + result.Amount_VAT;
                            }
                        }
                        break;
                    // The gross unit cost drives this branch. Unit net is gross divided by (1 +
                    // rate), so 12 at 0.2 gives 10. Gross amount is unit gross times quantity, and
                    // it is rounded before being split.
                    case Defs.LocalDef.InvoiceLineModifiedData.unitcost_gross:
                        result.UnitCost_Gross = unitGross;
                        result.UnitCost_Net = result.UnitCost_Gross / (1 + vatRate);
                        result.Amount_Gross = result.UnitCost_Gross * quantity;
                        if (!keepDecimals && !ima.SettingsFromDB.Sett_UsedecimalsAtInvoiceRecording)
                            result.Amount_Gross = Math.Round(result.Amount_Gross, MidpointRounding.AwayFromZero);
                        // The setting picks which part is rounded. With 0, net is rounded and VAT
                        // is the remainder. Otherwise VAT is rounded and net is the remainder.
                        // Either way the parts sum to the rounded gross. Example: gross 36 at 0.2
                        // splits into 30 net and 6 VAT.
                        if (ima.SettingsFromDB.Sett_InvoiceModifAmount == 0)
                        {
                            result.Amount_Net = result.Amount_Gross / (1 + vatRate);
                            if (!keepDecimals && !ima.SettingsFromDB.Sett_UsedecimalsAtInvoiceRecording)
                                result.Amount_Net = Math.Round(result.Amount_Net, MidpointRounding.AwayFromZero);
                            result.Amount_VAT = result.Amount_Gross - result.Amount_Net;
                        }
                        else
                        {
                            // VAT here is gross minus the unrounded net equivalent, so 100 at 0.2
                            // gives 16.67, which rounds to 17 and leaves a net of 83.
                            result.Amount_VAT = result.Amount_Gross - (result.Amount_Gross / (1 + vatRate));
                            if (!keepDecimals && !ima.SettingsFromDB.Sett_UsedecimalsAtInvoiceRecording)
                                result.Amount_VAT = Math.Round(result.Amount_VAT, MidpointRounding.AwayFromZero);
                            result.Amount_Net = result.Amount_Gross - result.Amount_VAT;
                        }
                        break;
                    // Net amount drives this branch. No rounding is applied here. A zero quantity
                    // divides by zero and lands in the catch, giving all zeros.
                    case Defs.LocalDef.InvoiceLineModifiedData.amount_net:
                        result.Amount_Net = amountNet;
                        // Example: net 30 over quantity 3 at 0.2 gives unit net 10, unit gross 12,
                        // VAT 6 and gross 36.
                        result.UnitCost_Net = result.Amount_Net / quantity;
                        result.UnitCost_Gross = result.UnitCost_Net * (1 + vatRate);
                        result.Amount_VAT = result.Amount_Net * vatRate;
                        result.Amount_Gross = result.Amount_Net + result.Amount_VAT;
                        break;
                    // Manual VAT entry keeps the given unit costs, net and VAT as they are. Only
                    // gross is recomputed as their sum, and no rounding or rate check is applied.
                    case Defs.LocalDef.InvoiceLineModifiedData.amount_vat:
                        result.UnitCost_Net = unitNet;
                        result.UnitCost_Gross = unitGross;
                        result.Amount_VAT = amountVat;
                        result.Amount_Net = amountNet;
                        result.Amount_Gross = result.Amount_Net + result.Amount_VAT;
                        break;
                    // Gross amount drives this branch. It is split by the same setting as the
                    // gross-unit-cost branch, but rounding happens after the split here.
                    case Defs.LocalDef.InvoiceLineModifiedData.amount_gross:
                        result.Amount_Gross = amountGross;
                        if (ima.SettingsFromDB.Sett_InvoiceModifAmount == 0)
                        {
                            result.Amount_Net = amountGross / (1 + vatRate);
                            result.Amount_VAT = result.Amount_Gross - result.Amount_Net;
                        }
                        else
                        {
                            result.Amount_VAT = result.Amount_Gross - (result.Amount_Gross / (1 + vatRate));
                            result.Amount_Net = result.Amount_Gross - result.Amount_VAT;
                        }
                        // Both parts are rounded and gross is rebuilt from them. A typed gross of
                        // 100.40 at 0.2 (rate 0) becomes net 84 (from 83.67), VAT 17 (from 16.73)
                        // and gross 101.
                        if (!keepDecimals && !ima.SettingsFromDB.Sett_UsedecimalsAtInvoiceRecording)
                        {
                            result.Amount_Net = Math.Round(result.Amount_Net, MidpointRounding.AwayFromZero);
                            result.Amount_VAT = Math.Round(result.Amount_VAT, MidpointRounding.AwayFromZero);
                            result.Amount_Gross = result.Amount_Net + result.Amount_VAT;
                        }
                        // Unit costs are derived from the possibly rounded amounts, so they can
                        // carry long decimals. Example: gross 101 over quantity 3 gives 33.666…
                        result.UnitCost_Gross = result.Amount_Gross / quantity;
                        result.UnitCost_Net = result.Amount_Net / quantity;
                        break;
                }
                return result;
            }
            catch
            {
                // Resets every field so a partly filled result from the failed branch is never
                // returned.
                result.UnitCost_Net = 0;
                result.UnitCost_Gross = 0;
                result.Amount_Net = 0;
                result.Amount_Gross = 0;
                result.Amount_VAT = 0;
                return result;
            }
        }
    }
}
