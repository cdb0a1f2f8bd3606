/*
 * Event handlers for the bank journal line dialog that open partner and general ledger account
 * editors from toolbar menu items, then reload the partner and account multi-column combos and
 * select the record the editor returned. Each handler builds its child dialog before its try block
 * so that the finally block can always dispose it. Most handlers set the shared SyncGrid flag to
 * false while the child dialog is open, and every handler sets it back to true in finally. The
 * partner edit handlers lock the chosen record by a key and id before calling Setup and unlock it
 * in finally. The Load handler starts the timer and the Shown handler stops it, then decides which
 * toolbar and account controls are visible from the selected template.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using Utils;
using Repository;
using pComponents;

namespace ima
{
public partial class dlgBankJournalLineEditOtherCurrency : dlgBase
{
        /// <summary>
        /// Edits partner
        /// </summary>
        /// <param name="sender">Object calls this method</param>
        /// <param name="e">Arbitrary event argument</param>
        void tsEditPartner_Click(object sender, EventArgs e)
        {

  
            // ComboSelValue gives the id of the selected partner; 0 or less means there is nothing
            // to edit, so the handler leaves before any dialog or lock exists.
            int recID = Functions.ComboSelValue(cbPartner);
            if (recID <= 0)
                return;
            dlgPartner dialog = new  dlgPartner();
            try
            {
                // If the record is already locked the handler returns, but because this is inside
                // try, the finally block still runs UnlockOwnRecord with the same key and id and
                // still resets SyncGrid.
                if (Locking.IsRecordLocked( A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028) , recID))
                    return;
                Locking.LockRecord( A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028) , recID);
               
                // Setup is given the existing id. A result of 0 opens the dialog, -2 shows a
                // warning, and any other value shows the insert error; the other handlers in this
                // file show the insert error only for -1.
                int Result = dialog.Setup(recID);
 
                if (Result == 0)
                {
                    DialogResult getResult = dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        // The partner list is reloaded so that edits made in the dialog appear in
                        // the combo, and the account list is reloaded for the account type chosen
                        // by the current template selection.
                        Functions.FillMultiColumnCombo(cbPartner,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(190220) , Functions.GetPartnerListWithNumber(false, true, false).dataSet, false, true);
                        Functions.FillMultiColumnCombo(cbAccount,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12763) , AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cbTemplate)), false, false);
                        // The account combo stores string values made of a prefix followed by an
                        // id, so the partner's id is appended to a prefix before it is selected.
                        Functions.SetComboValueString(cbAccount, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114130) + dialog.recID);
                        Functions.SetComboValue(this.cbPartner, dialog.recID);
                        // The selection-changed handler is called directly with null sender and
                        // arguments so that anything it derives from the selected partner is
                        // worked out again; it must therefore not rely on either argument.
                        cbPartner_SelectedIndexChanged(null, null);
                    }
                }
                else if (Result == -2)
                {
                    DialogResult dr = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(45542), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any exception, including one from locking or Setup, is reported to the user and
                // its message is written to the log, then finally still runs.
                DialogResult dr = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(190356)+ ex.Message );
            }
            finally
            {
                // Runs on every exit path, including the early return after the lock check, so the
                // dialog is always disposed and SyncGrid is always true afterwards.
                Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028), recID);
                SyncGrid = true;
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Adds GLAccount
        /// </summary>
        /// <param name="sender">Object calls this method</param>
        /// <param name="e">Arbitrary event argument</param>
        void tsAddGLAccount_Click(object sender, EventArgs e)
        {
            // Setup receives -1 instead of an existing id; no record lock is taken in this
            // handler.
            dlgGLAccount dialog = new dlgGLAccount();
            try
            {
                // SyncGrid stays false from here until the finally block sets it back, which
                // covers the whole time the child dialog is open.
                SyncGrid = false;
                int Result = dialog.Setup(-1);
                if (Result == 0)
                {
                    DialogResult getResult = dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                    {

                        // After a successful save the account list is reloaded for the current
                        // template so that the new account is present before it is selected.
                        Functions.FillMultiColumnCombo(cbAccount,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12763) , AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cbTemplate)), false, false);
                        // Worked example: if the dialog returns recID 57, the combo value that
                        // gets selected is the prefix followed by "57".
                        Functions.SetComboValueString(cbAccount,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(136014) + dialog.recID);
                    }
                }
                else if (Result == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(190488) + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Opens the general ledger account editor for the account currently selected in the
        /// account combo, without taking a record lock.
        /// </summary>
        void tsEditGLAccount_Click(object sender, EventArgs e)
        {
       
            // The prefix is removed from the selected string value and the rest is parsed with a
            // default of -1; for the prefix followed by "57" this yields 57, while a value that
            // does not parse yields -1 and the handler returns.
            if ( FinFunc.GetObjValInt( Functions.ComboSelValueStr(cbAccount).Replace( A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(136014), ""),-1) <= 0)
                    return;
            dlgGLAccount dialog = new dlgGLAccount();
            try
            {
                SyncGrid = false;
                // The same strip-and-parse is repeated here to get the id passed to Setup, so both
                // lines must use the same prefix.
                int Result = dialog.Setup(FinFunc.GetObjValInt(Functions.ComboSelValueStr(cbAccount).Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(136014), ""),-1));
                if (Result == 0)
                {
                    DialogResult getResult = dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                              Functions.FillMultiColumnCombo(cbAccount,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12763) , AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cbTemplate)), false, false);
                        // The reloaded combo is set to the id returned by the dialog, built with
                        // the same prefix that was removed before editing.
                        Functions.SetComboValueString(cbAccount, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(136014) + dialog.recID);
                    }
                }
                else if (Result == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(190488) + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dialog.Dispose();
            }
        }


        /// <summary>
        /// Adds partner
        /// </summary>
        /// <param name="sender">Object calls this method</param>
        /// <param name="e">Arbitrary event argument</param>
        void tsAddPartner_Click(object sender, EventArgs e)
        {
            // Adds a partner through the full partner dialog and then selects the new partner in
            // the partner combo.
            dlgPartner dialog = new dlgPartner();
            try
            {
                SyncGrid = false;
                int Result = dialog.Setup(-1);
                if (Result == 0)
                {
                    DialogResult getResult = dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        // Only for template values above 1 is the account list reloaded; the
                        // current account string is saved first and selected again afterwards, so
                        // the user keeps the account they had chosen.
                        if (Functions.ComboSelValue(cbTemplate) > 1)
                        {
                            string partner = Functions.ComboSelValueStr(cbAccount);
                            Functions.FillMultiColumnCombo(cbAccount,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12763) , AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cbTemplate)), false, false);
                            Functions.SetComboValueString(cbAccount, partner);
                        }

                        // The partner combo is refilled from fixed arguments here instead of the
                        // dataset used in tsEditPartner_Click, and the new partner is then
                        // selected by its id.
                        Functions.FillMultiColumnCombo(cbPartner,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43027) , false, true);
                        Functions.SetComboValue(cbPartner, dialog.recID);
                    }
                }
                else if (Result == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(187766) + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Adds partner
        /// </summary>
        /// <param name="sender">Object calls this method</param>
        /// <param name="e">Arbitrary event argument</param>
        void Add_Click(object sender, EventArgs e)
        {
            // Same flow as tsAddPartner_Click, but it uses the simpler partner dialog from the
            // company-specific namespace.
            ima.MasterData.CompanySpecific.dlgPartnerSimple dialog = new  ima.MasterData.CompanySpecific.dlgPartnerSimple();
            try
            {
                SyncGrid = false;
                int Result = dialog.Setup(-1);
                if (Result == 0)
                {
                    DialogResult getResult = dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        // Template values above 1 reload the account list while keeping the
                        // selected account string, as in the other partner handlers.
                        if (Functions.ComboSelValue(cbTemplate) > 1)
                        {
                            string partner = Functions.ComboSelValueStr(cbAccount);
                            Functions.FillMultiColumnCombo(cbAccount,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12763) , AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cbTemplate)), false, false);
                            Functions.SetComboValueString(cbAccount, partner);
                        }
                       
                        Functions.FillMultiColumnCombo(cbPartner,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43027) , false, true);
                        Functions.SetComboValue(cbPartner, dialog.recID);
                    }
                }
                else if (Result == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(187766) + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Edits partner
        /// </summary>
        /// <param name="sender">Object calls this method</param>
        /// <param name="e">Arbitrary event argument</param>
        void Edit_Click(object sender, EventArgs e)
        {
            // A selected id of 0 or less ends the handler before the dialog is built.
            int recID = Functions.ComboSelValue(cbPartner);
            if (recID <= 0)
                return;
            ima.MasterData.CompanySpecific.dlgPartnerSimple dialog = new ima.MasterData.CompanySpecific.dlgPartnerSimple();
            try
            {
                // A record that is already locked stops the edit; the finally block still runs and
                // calls UnlockOwnRecord for this id.
                if (Locking.IsRecordLocked( A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028) , recID))
                    return;
                // The lock result is stored in bLock but not checked, so Setup runs even if
                // LockRecord reports failure.
                bool bLock = Locking.LockRecord( A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028) , recID);

                // SyncGrid is cleared only after the lock steps, so it is still true if the
                // handler returns at the lock check.
                SyncGrid = false;
                int Result = dialog.Setup(recID);
                if (Result == 0)
                {

                    DialogResult getResult = dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        if (Functions.ComboSelValue(cbTemplate) > 1)
                        {
                            string partner = Functions.ComboSelValueStr(cbAccount);
                            Functions.FillMultiColumnCombo(cbAccount,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12763) , AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cbTemplate)), false, false);
                            Functions.SetComboValueString(cbAccount, partner);
                        }
                       

                        Functions.FillMultiColumnCombo(cbPartner,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43027) , false, true);
                        Functions.SetComboValue(cbPartner, dialog.recID);
                    }
                }
                else if (Result == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(187766) + ex.Message);
            }
            finally
            {
                // Releases the lock taken above with the same key and id on every exit path, then
                // restores SyncGrid and disposes the dialog.
                bool bLock = Locking.UnlockOwnRecord( A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028) , recID);
                SyncGrid = true;
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Edits partner
        /// </summary>
        /// <param name="sender">Object calls this method</param>
        /// <param name="e">Arbitrary event argument</param>
        void tsEditPartner_Click_1(object sender, EventArgs e)
        {


            // Same lock, edit and reload flow as Edit_Click, but it opens the full partner dialog;
            // ids of 0 or less return at once.
            int recID = Functions.ComboSelValue(cbPartner);
            if (recID <= 0)
                return;
            dlgPartner dialog = new dlgPartner();
            try
            {
                // On the early return for an already locked record the finally block still runs
                // the unlock and restores SyncGrid.
                if (Locking.IsRecordLocked( A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028) , recID))
                    return;
                bool bLock = Locking.LockRecord( A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028) , recID);
                SyncGrid = false;
                int Result = dialog.Setup(recID);
             
                if (Result == 0)
                {
                    DialogResult getResult = dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        // For template values above 1 the account list is reloaded and the
                        // previously selected account string is put back.
                        if (Functions.ComboSelValue(cbTemplate) > 1)
                        {
                            string partner = Functions.ComboSelValueStr(cbAccount);
                            Functions.FillMultiColumnCombo(cbAccount,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12763) , AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cbTemplate)), false, false);
                            Functions.SetComboValueString(cbAccount, partner);
                        }

                        // The partner list is reloaded and the edited partner is selected again by
                        // the id the dialog returned.
                        Functions.FillMultiColumnCombo(cbPartner,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138) ,  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43027) , false, true);
                        Functions.SetComboValue(cbPartner, dialog.recID);
                    }
                }
                else if (Result == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(187766) + ex.Message);
            }
            finally
            {
                // Unlocks with the same key and id used by the lock calls, so all three partner
                // edit handlers share one lock key.
                bool bLock = Locking.UnlockOwnRecord( A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028) , recID);
                SyncGrid = true;
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Shows or hides addition buttons on the screen according to settings
        /// </summary>
        /// <param name="sender">Object calls this method</param>
        /// <param name="e">Arbitrary event argument</param>
        void dlgBase_Shown(object sender, EventArgs e)
        {
            // Stops the timer that the Load handler started.
            timer.Enabled = false;
            // The partner toolbar is shown only for template values 1 and 11; for example template
            // 2 shows the general ledger account toolbar instead.
            tsAddEditPartner.Visible = ((Functions.ComboSelValue(cbTemplate) == 1) || (Functions.ComboSelValue(cbTemplate) == 11));
            // Always the opposite of the partner toolbar, so at this point exactly one of the two
            // toolbars is visible.
            tsAddEditGLAccount.Visible = !tsAddEditPartner.Visible;
            if ((Functions.ComboSelValue(cbTemplate) == 1) || (Functions.ComboSelValue(cbTemplate) == 11))
            {
                // For templates 1 and 11 the user's hide setting also hides the account combo, its
                // label and the partner toolbar; for example template 11 with the setting on
                // leaves both toolbars hidden.
                if (GV.gv.UserData.User_HideGLA == true)
                {
                    cbAccount.Visible = false;
                    lbl1.Visible = false;
                    tsAddEditPartner.Visible = false;
                }
            }
        }

        /// <summary>
        /// Dialog is loaded
        /// </summary>
        /// <param name="sender">Object calls this method</param>
        /// <param name="e">Arbitrary event argument</param>
        void dgPaymentOrderLineEdit_Load(object sender, EventArgs e)
        {
            // Whether the work number box is shown comes from a database setting.
            tbPWorkNumber.Visible = SettingsFromDB.Sett_displayworknumberoneq;
            // The timer is turned on at load and turned off again in the Shown handler.
            timer.Enabled = true;
        }

   

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container when called with disposing true, then lets
        /// the base dialog release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
