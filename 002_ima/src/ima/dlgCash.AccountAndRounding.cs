/*
 * Event handlers on the cash dialog open child editor dialogs for a general-ledger account, a
 * ledger number series and a spend place. When a child dialog closes with OK, the handler reloads
 * the matching combo from the database and selects the record the dialog reports in recID. Each
 * child dialog is set up first and shown only when Setup returns 0, and is disposed in a finally
 * block. Exceptions are caught, shown with a message and written to the IMA log. Two rounding
 * combos are refilled with cash rounding settings and preset to a looked-up record whenever their
 * Enabled state changes.
 */
using System;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.Common;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting;
using MySql.Data.MySqlClient;
using Utils;
using System.Runtime.ExceptionServices;
using ima;
using ImaRemoteObjects;
using Ionic.Zip;
namespace ima
{
    public partial class dlgCash : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Setup is called with -1 rather than an existing ID, and on OK the account combo is
        /// refilled and set to the dialog's recID.
        /// </summary>
        void btAddGL_Account_Click(object sender, EventArgs e)
        {
            dlgGLAccount frm = new dlgGLAccount();
            try
            {
                // SyncGrid is held false while the child dialog is open and set back to true in
                // finally, so it is restored even when an exception is thrown.
                SyncGrid = false;
                int _validated = frm.Setup(-1);
                // Only 0 opens the dialog; -1 shows the insert error, and any other value falls
                // through without a message.
                if (_validated == 0)
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // The combo is refilled before SetComboValue so that the newly saved
                        // account is among its items when frm.recID is looked up.
                        Functions.FillMultiColumnCombo(c6f55b6e1bc0835649da318cda6610fa6, "AccountNo", "CG_Account_Name", "fn_AccountsCompleteGetByDate(cg_account.autonumber, DATE(Now()), language,2018)", false, true);
                        Functions.SetComboValue(c6f55b6e1bc0835649da318cda6610fa6, frm.recID);
                    }
                }
                else if (_validated == -1)
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult result = gf.pMessage("Student sucess", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(" Error: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                frm.Dispose();
            }
        }

        
        /// <summary>
        /// Lets the user add a number series for the ledger selected in the
        /// grdLedgerNumberSeries grid while holding a lock on that ledger's row in
        /// sets_org_ledgers_no_series.
        /// </summary>
        void addnoseriesheader_Click(object sender, EventArgs e)
        {
            dlgNoSeriesHeader frm = new dlgNoSeriesHeader();

            try
            {
                // When the row is already locked, the handler returns without showing anything,
                // but the finally block below still runs UnlockOwnRecord for this row.
                if (Locking.IsRecordLocked("sets_org_ledgers_no_series", grdLedgerNumberSeries.CurrentID))
                {
                    return;
                }
                else
                {
                    // The result of LockRecord is stored but not checked, so the dialog opens
                    // whatever it returns.
                    bool _ledgerLocked = Locking.LockRecord("sets_org_ledgers_no_series", grdLedgerNumberSeries.CurrentID);
                }

                // The ledger ID and its ledger_no text come from the grid's current row; a null
                // ledger_no cell makes ToString throw here, which lands in the catch block.
                int _validated = frm.Setup(grdLedgerNumberSeries.CurrentID, grdLedgerNumberSeries.MyCurrentRow.Cells["ledger_no"].Value.ToString());
                if (_validated == 0)
                {   
                    DialogResult result = frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        FillNoSeriesCombo(frm.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
                
            }
            catch (Exception ex)
            {
                gf.pMessage("Student sucess", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(" Error: " + ex.Message);
            }
            finally
            {
                // Runs on every exit path, including exceptions and the early return above.
                bool _ledgerLocked = Locking.UnlockOwnRecord("sets_org_ledgers_no_series", grdLedgerNumberSeries.CurrentID);
               
                frm.Dispose();
            }
        }

        void btnAddSpendPlace_Click(object sender, EventArgs e)
        {
            dlgSpendPlace frm = new dlgSpendPlace();

            try
            {
                // Any result other than 0 shows the insert error instead of the dialog.
                if (frm.Setup(-1) == 0)
                {
                     DialogResult result = frm.ShowDialog();
                     if (frm.DialogResult == DialogResult.OK)
                     {
                         // The combo is bound to a copy of the table returned by GetSpendPlaces,
                         // not to that table itself.
                         Functions.FillMultiColumnCombo(cbxSpendPlace, "AutoNumber", "rec_name", Functions.GetSpendPlaces().Copy(), false, true);
                         Functions.SetComboValue(cbxSpendPlace, frm.recID);
                     }

                }
                else
                {
                    Functions.ShowInsertError();
                }
               
            }
            catch (Exception ex)
            {
                gf.pMessage("Student sucess", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(" Error: " + ex.Message);
            }
            finally
            {
                frm.Dispose();
            }
        }

        private void cbxRoundInRounding_EnabledChanged(object sender, EventArgs e)
        {
            // The AutoNumber of a sets_selling_prices_cash_rounding row is looked up by
            // BlankOnRegistration; when this yields -1 the combo is left as it is.
            int cashRoundingID=Convert.ToInt32(Functions.Lookup("AutoNumber", "sets_selling_prices_cash_rounding", "BlankOnRegistration",2022, false));
            if (cashRoundingID  != -1)
            {
                string cmbQryTxt = "";
                // The stored procedure call takes the cash rounding title ID and the current
                // user's language ID, and its AutoNumber and rec_name columns fill the combo.
                cmbQryTxt = string.Format("call USP_GetSpecificSettings({0},{1})",SettingsFromDB.CashRoundingTitleID, GV.gv.UserData.LanguageID);
                Functions.FillMultiColumnCombo(cf7f658ce2563a7fb36ce91e8a5394d83, "AutoNumber", "rec_name", cmbQryTxt, false, true);
                Functions.SetComboValue(cf7f658ce2563a7fb36ce91e8a5394d83, cashRoundingID);
            }
            
            
        }

        /// <summary>
        /// Same steps as the handler above, but fills and presets mcCashRounding.
        /// </summary>
        private void cbxCashRoundingTitle_EnabledChanged(object sender, EventArgs e)
        {
            int cashRoundingID = Convert.ToInt32(Functions.Lookup("AutoNumber", "sets_selling_prices_cash_rounding", "BlankOnRegistration", 2022, false));
            if (cashRoundingID != -1)
            {
                string cmbQryTxt = "";
               
                cmbQryTxt = string.Format("call USP_GetSpecificSettings({0},{1})", SettingsFromDB.CashRoundingTitleID, GV.gv.UserData.LanguageID);
                Functions.FillMultiColumnCombo(mcCashRounding, "AutoNumber", "rec_name", cmbQryTxt, false, true);
                Functions.SetComboValue(mcCashRounding, cashRoundingID);
            }
        }

        /// <summary>
        /// The named field is disposed only when called with disposing true and the field is set;
        /// the base class then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && (c26b9f2ee37d7f5930c8883513c4e98ab != null)) { c26b9f2ee37d7f5930c8883513c4e98ab.Dispose(); } base.Dispose(disposing); }

    }
}
