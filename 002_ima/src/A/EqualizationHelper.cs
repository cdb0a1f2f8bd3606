/*
 * Builds a one-line text description for an equalization, and deletes equalization data inside a
 * database transaction. Both delete methods read the equalization's VAT document header line id.
 * When one is found, they remove the linked equalization line and recompute a remaining amount
 * before deleting any child rows. Each delete path ends in a commit. An exception rolls the
 * transaction back, logs the message, shows an error dialog and returns false.
 */
using System;
using System.Windows.Forms;
using DatabaseUtils;
using ImaCommonSettings;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace A
{
    internal partial class EqualizationHelper
    {
        /// <summary>
        /// Concatenates the parts in a fixed order. For example, equalizationNo 5, lineId 7, code
        /// "X", divisionText "A", amount 10, total 10 and source "IMA" give "equalize 5 bto X use
        /// divided by cash received cash_received id 7".
        /// </summary>
        private static string BuildEqualizationDescription(int equalizationNo, int lineId, string documentCode, string divisionText, decimal amount, decimal totalAmount, string source, bool received)
        {
            string useText = "";
            string cashText = "";
            string cashKind = "";
            // For source "IMA" the received flag is ignored and the kind is "cash_received". Any
            // other source picks the kind from received.
            if (source == "IMA")
            {
                cashText = "cash received";
                cashKind = "cash_received";
            }
            else
            {
                cashText = "cash paid";
                if (received)
                    cashKind = "cash_received";
                else
                    cashKind = "cash paid";
            }
            // "divided by" needs both a non-empty division text and an amount equal to the total.
            // If either check fails, the text is "cash paid".
            if (divisionText != "" && amount == totalAmount)
                useText = "divided by";
            else
                useText = "cash paid";
            return "equalize " + equalizationNo.ToString() + " bto " + documentCode + " use " + useText + " " + cashText + " " + cashKind + " id " + lineId.ToString();
        }

        public static bool DeleteEqualization(int equalizationId)
        {
            try
            {
                // All deletes run in one transaction so that the catch block can undo them
                // together.
                DBUtils.BeginTransaction();
                TDataSetStruct headerData = DBUtils.GetDataSet("select vat_docheader_line_id from equalization where id=" + equalizationId);
                int vatLineId = -1;
                // If the query returns no row or a null or non-numeric value, the conversion
                // throws. That exception is swallowed here, and vatLineId stays -1, which skips
                // the VAT-line step.
                try
                {
                    vatLineId = Convert.ToInt32(headerData.dataSet.Tables[0].Rows[0]["vat_docheader_line_id"]);
                }
                catch
                {
                }
                if (vatLineId != -1)
                {
                    // The linked line is removed first, then the remaining amount is recomputed
                    // for vatLineId. If either helper returns false, the method returns false
                    // before the commit.
                    if (!ima.Equalization.DeleteEqualizationLine(ima.FinFunc.GetObjValInt(headerData.dataSet.Tables[0].Rows[0]["shcheck_id"], -1)))
                        return false;
                    if (!ima.Equalization.UpdateSHRemainingAmount(vatLineId))
                        return false;
                }
                // Rows in the child tables that reference the equalization are deleted before the
                // equalization row itself.
                DBUtils.RunOneSQLwException("delete from equalization_betoagino where equalization_id =" + equalizationId, false);
                DBUtils.RunOneSQLwException("delete from equalization_invoice where equalization_id =" + equalizationId, false);
                int deleted = DBUtils.DeleteRecord("equalization", "id", equalizationId, false, false, false);
                TBaseStruct commitResult = DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // The rollback runs first, then the log entry is written and the dialog is shown,
                // and the caller gets false.
                TBaseStruct rollbackResult = DBUtils.Rollback();
                ima.FileUtils.WriteInLogIMA("DeleteEqualization:: " + ex.Message);
                DialogResult answer = gf.pMessage("Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }

        /// <summary>
        /// Follows the same flow as DeleteEqualization, but recomputes the PH remaining amount and
        /// clears the line-level child tables and the equalization_line rows. The equalization row
        /// itself is kept.
        /// </summary>
        public static bool DeleteEqualizationLines(int equalizationId, bool purchase)
        {
            try
            {
                TTransactionStruct transaction = DBUtils.BeginTransaction();
                TDataSetStruct headerData = DBUtils.GetDataSet("select vat_docheader_line_id from equalization where id=" + equalizationId);
                int vatLineId = -1;
                try
                {
                    vatLineId = Convert.ToInt32(headerData.dataSet.Tables[0].Rows[0]["vat_docheader_line_id"]);
                }
                catch
                {
                }
                if (vatLineId != -1)
                {
                    if (!ima.Equalization.DeleteEqualizationLine(ima.FinFunc.GetObjValInt(headerData.dataSet.Tables[0].Rows[0]["shcheck_id"], -1)))
                        return false;
                    if (!ima.Equalization.UpdatePHRemainingAmount(vatLineId))
                        return false;
                }
                DBUtils.RunOneSQLwException("delete from equalization_betoagino where equalization_id =" + equalizationId, false);
                DBUtils.RunOneSQLwException("delete from equalization_betoagino_line where equalization_id =" + equalizationId, false);
                DBUtils.RunOneSQLwException("delete from equalization_invoice_line where equalization_id =" + equalizationId, false);
                DBUtils.RunOneSQLwException("delete from equalization_paymentorder where equalization_id =" + equalizationId, false);
                DBUtils.RunOneSQLwException("delete from equalization_par_bank where equalization_id =" + equalizationId, false);
                int deleted = DBUtils.DeleteRecord("equalization_line", "equalization_id", equalizationId, false, false, false);
                TBaseStruct commitResult = DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // A failure anywhere in the try block, including the child-table deletes, rolls
                // back the whole transaction.
                TBaseStruct rollbackResult = DBUtils.Rollback();
                ima.FileUtils.WriteInLogIMA("DeleteEqualizationLine:: " + ex.Message);
                DialogResult answer = gf.pMessage("Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }
    }
}
