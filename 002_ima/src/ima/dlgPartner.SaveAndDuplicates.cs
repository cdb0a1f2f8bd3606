/*
 * Checks the partner dialog's header fields, saves the edited partner with a parameterised UPDATE,
 * and looks up possible duplicate partners by name. SaveRecord stops at the first failed check
 * without touching the database. It then builds the command from the form controls and runs the
 * update, the history records, the search-data refresh and the optional contact e-mail updates
 * inside one DBUtils transaction. That transaction is committed at the end, or rolled back and
 * logged when anything throws. FindDuplicities matches partners on the first six characters of the
 * short name and shows them in a duplicity dialog. When one is chosen it rolls back, hides this
 * dialog, opens the chosen partner in a locked edit dialog, and then marks this dialog as
 * cancelled.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;

using DatabaseUtils;
using Utils;

using Utils.Definitions;

using MySql.Data.MySqlClient;

namespace ima
{
    public partial class dlgPartner : Repository.dlgLeftMenuBase
    {
        #region save Record

        /// <summary>
        /// Returns true only after the commit below; each failed check shows a warning, moves focus
        /// to the offending control and returns false before any database work.
        /// </summary>
        private bool SaveRecord()
        {
            // Stays false on every path except the one that reaches the commit.
            bool retCode = false;

            // ZAKLADNE VALIDACIE (HEADER)
            if (cbxPartner_Type.SelectedIndex <= 0)
            {
                // A SelectedIndex of 0 is rejected as well as -1, so the first list entry counts
                // as no partner type chosen.
                gf.pMessage(_GlobalStrings._Please_select_a_partner_type, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this.cbxPartner_Type.Focus();

                return(false);
            }

            // Only an exactly empty short name fails here; a name made only of spaces passes this
            // check.
            if (this.txtShortName.Text == "")
            {
                try
                {
                    gf.pMessage(_GlobalStrings._Please_fill_a_short_name, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    this.txtShortName.Focus();

                    return (false);
                }

                catch (Exception) 
                { 
                
                }
            }

            // A credit line amount needs a credit line system; the check runs only when the amount
            // box has text and fails when seCreditLineType_GetDBValue returns no value for the
            // combo.
            if (this.txtCreditLineAmount.Text != "" && !SysEnums.seCreditLineType_GetDBValue(cbbCreditLineType).HasValue)
            {
                try
                {
                    gf.pMessage(_GlobalStrings._Select_a_credit_line_system, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    this.cbbCreditLineType.Focus();

                    return (false);
                }
                catch (Exception) { }
            }

            // Same rule for the currently used credit line and its own system combo.
            if (this.txtCurrentUsedCreditLine.Text != "" && !SysEnums.seCreditLineType_GetDBValue(cbbCurrentUsedCreditLineType).HasValue)
            {
                try
                {
                    gf.pMessage(_GlobalStrings._Select_a_credit_line_system, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    this.cbbCurrentUsedCreditLineType.Focus();

                    return (false);
                }
                catch (Exception) { }
            }

            // The trimmed address is used only by the checks below; the e-mail parameter further
            // down takes the box text as typed.
            string partnerEmail = txtPartner_Email.Text.Trim();

            if (chbEmailGeneralFileData.Checked && (partnerEmail == ""))
            {
                // Switching to the first tab and expanding the full-info group makes the e-mail
                // box visible before it gets focus.
                tabMain.SelectedTab = TabControlPage0;
                grFullInfo.Collapsed = false;
                this.txtPartner_Email.Focus();

                DialogResult dlgResult0 = gf.pMessage(_GlobalStrings._You_want_send_GFD_by_email);

                return false;
            }

            // This format check runs whether or not the e-mail checkbox is ticked, so any address
            // that EmailUtils.EmailAddressIsOk rejects blocks the save.
            if (!EmailUtils.EmailAddressIsOk(partnerEmail))
            {
                tabMain.SelectedTab = TabControlPage0;
                grFullInfo.Collapsed = false;
                this.txtPartner_Email.Focus();

                DialogResult dlgResult0 = gf.pMessage(_GlobalStrings._Incorrect_email_address);

                return false;
            }

            //validate inputs: Users (must be input

            if (cbxPartner_Type.SelectedValue.ToString() == SysEnums.sePartnerType.customer.ToString())
            {
                // ComboSelValue returning -1 is treated as no selection; customers need an account
                // manager, vendors need a buyer, and any other type needs both.
                if (Functions.ComboSelValue(this.cbxOwnerID) == -1)
                {
                    DialogResult dlgResult6 = gf.pMessage(_GlobalStrings._Please_select_a_account_manager, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    this.cbxOwnerID.Focus();

                    return false;
                }
            }
            else  if (cbxPartner_Type.SelectedValue.ToString() == SysEnums.sePartnerType.vendor.ToString())
            {
                if (Functions.ComboSelValue(this.cbxBuyerID) == -1)
                {
                    DialogResult dlgResult6 = gf.pMessage(_GlobalStrings._Please_select_a_buyer, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    this.cbxBuyerID.Focus();

                    return false;
                }
                
            }
            else
            {
                // For other partner types the account manager is checked first, so its warning
                // appears even when the buyer is also missing.
                if (Functions.ComboSelValue(this.cbxOwnerID) == -1)
                {
                    DialogResult dlgResult6 = gf.pMessage(_GlobalStrings._Please_select_a_account_manager, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    this.cbxOwnerID.Focus();

                    return false;
                }


                if (Functions.ComboSelValue(this.cbxBuyerID) == -1)
                {
                    DialogResult dlgResult6 = gf.pMessage(_GlobalStrings._Please_select_a_buyer, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    this.cbxBuyerID.Focus();

                    return false;
                }
            }


            // The command is created only for an existing record, that is when recID is not -1;
            // all the parameters below are added to it.
            DbCommand dbCommand = null;
            
            if (recID != -1)
            {

#region Command UPDATE STATEMENT
// *************************************************************
// *************************  COMMAND UPDATE STATEMENT   *******
// *************************************************************
 dbCommand = DBUtils.CommandUpdate();

 // The own-company SQL fragment is passed to string.Format only when GV.gv.IsOwnCompany is set;
 // otherwise an empty string is passed.
 string sOwnCompanySql = "";

 if (GV.gv.IsOwnCompany)
     sOwnCompanySql = _GlobalStrings._Own_Company_SQL;

 // When Active is checked this statement runs at once, before BeginTransaction is called further
 // down.
 if (this.chbActive.Checked) { DBUtils.RunOneSQLwException(_GlobalStrings._Set_VAT_Number_and_Registration_to_null, false); }

 // recID is appended to the statement text before formatting, and sOwnCompanySql is the only
 // format argument.
 dbCommand.CommandText = string.Format(_GlobalStrings._UPDATE_sqlcommand + recID.ToString()
     , sOwnCompanySql
         );

#endregion Command UPDATE STATEMENT
            }

            dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_GlobalStrings._active, chbActive.Checked));
             dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_GlobalStrings._email_general_file_data, chbEmailGeneralFileData.Checked));
             dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_GlobalStrings._personal_data_protection_agreement, chbIsPersonalDataProtectionAgrement.Checked));

            // COMBOS
             dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_GlobalStrings._businessareaid, Functions.ComboSelValue(this.cbxArea)));
             // These combo values go through GetDBParamInt32BiggerThan0, while the account
             // manager, buyer, industry, label and kind-of-partner values below pass SelectedValue
             // straight to GetDBParamInt32.
             dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_GlobalStrings._zonevalueid, Functions.ComboSelValue(this.cbxMainZone)));
             dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_GlobalStrings._courier, Functions.ComboSelValue(this.cbbCourierID)));

             dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._vat_code, this.txtVatCode.Text));
             dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._email, this.txtPartner_Email.Text));
             dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._long_name, this.txtLongName.Text));
            if (GV.gv.IsOwnCompany)
            {
                // The company name parameter is added under the same IsOwnCompany condition that
                // adds the own-company SQL fragment to the statement.
                dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._company_name, Functions.GetOneColFromCombo(cbbCompanyName, _GlobalStrings._company_name_DB, _GlobalStrings._company_name_DB)));
            }
             dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._contact_email, this.txtContactEmail.Text));
             dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_GlobalStrings._subject_type_id, Functions.ComboSelValue(this.cbxSubjectType)));
             dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_GlobalStrings._partner_vat_payer, chbLocation_Type.Checked));
            // TextBoxes
             dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._bank_account, this.txtBankAccount.Text));
             dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._bank_code, this.txtBankCode.Text));
             dbCommand.Parameters.Add(DBUtils.GetDBParamDate(_GlobalStrings._last_visited, this.txtDateLast_Visited.Value));
             dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_GlobalStrings._partner_approved_records, this.cbApproved.Checked));
             dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_GlobalStrings._skip_element_on_hi, cbSkip_Element_On_HI.Checked));
             // The record id parameter is named by idPartner and carries recID as a string.
             dbCommand.Parameters.Add(DBUtils.GetDBParamString(idPartner, recID.ToString()));

                    dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._human_habitat_id,
                    txtHumanHabitatId.Text));

                  dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._edi_agent_id,
                    txtEdiAgentId.Text));

                  dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._short_name,
                    this.txtShortName.Text));
                  dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._Partner_type,
                    cbxPartner_Type.SelectedValue)); 
                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(_GlobalStrings._liquidation_status_id,
                    System.Convert.ToInt32(cbbLiquiStatus.Value)));

             dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(_GlobalStrings._account_manager, this.cbxOwnerID.SelectedValue));
             dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(_GlobalStrings._buyer, this.cbxBuyerID.SelectedValue));

                  dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(_GlobalStrings._industry_id,
                    this.cbxIndustry.SelectedValue));

                  dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(_GlobalStrings._partner_labelid,
                    this.cbPartner_label.SelectedValue));

                  dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(_GlobalStrings._kindofpartnerid,
                    this.cbxKindOfPartner.SelectedValue));

             dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_GlobalStrings._sale_tax, chbSale_Tax.Checked));
             dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_GlobalStrings._edi_agent_is_edi, chbAgent_is_EDI.Checked));

             dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._bankid, this.txtIBankID.Text));
             dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._iaccountnr, this.txtIAccountNr.Text));
             dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._accountbank, this.txtAccountBank.Text));

             dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._record_code, this.txtRecord_Code.Text));
             dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(_GlobalStrings._payment_due, FinFunc.GetObjValInt(this.txtPayment_Due.Text,0)));

             // The current user's ID from GV.gv.UserData goes into this parameter.
             dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_GlobalStrings._oddlelen_id, GV.gv.UserData.ID));
             dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_GlobalStrings._imexfirmpartner, chkImex.Checked));
             dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_GlobalStrings._is_tour_operator, chbIsTourOperator.Checked));
             dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_GlobalStrings._is_foreign, chbIsForeign.Checked));
             dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_GlobalStrings._is_lodging, chbIsLodging.Checked));
             dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_GlobalStrings._is_excursion, chbIsExcursion.Checked));
             dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_GlobalStrings._is_transport, chbIsTransport.Checked));
             // The decimal parameters are built directly from the raw box text.
             dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal(_GlobalStrings._current_used_credit_line, txtCurrentUsedCreditLine.Text));
             dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal(_GlobalStrings._credit_line_amount, txtCreditLineAmount.Text));
             // These are the same credit line system values checked at the start; when no amount
             // was typed they were not required.
             dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(_GlobalStrings._credit_line_type_current_id, SysEnums.seCreditLineType_GetDBValue(this.cbbCurrentUsedCreditLineType)));
             dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(_GlobalStrings._credit_line_type_id, SysEnums.seCreditLineType_GetDBValue(this.cbbCreditLineType)));

try
{
    // From here every command must have DBUtils.dbTransaction attached, so that the single commit
    // or rollback below covers all of them.
    DBUtils.BeginTransaction();

    dbCommand.Transaction = DBUtils.dbTransaction;

    int retVal = dbCommand.ExecuteNonQuery();

    // The progtime change is logged only for users with the partner history right, and only when
    // the parsed text differs from DMProgtimeExt.
    if (UserRights.HasRight(_GlobalStrings._partner_history_right))
    {
        if (FinFunc.GetObjValDecimal(txtPartner_ProgtimeExt.Text, 0m, false) != DMProgtimeExt)
        {
            History.InsertHistRec(-1, recID, -1, -1, txtPartner_ProgtimeExt.Text, (int)SysEnums.seHistoryRecTypeClasses.historyrecclass_PartnerProgtimeExtChanged);
        }
    }

    // The saved record is read back within the transaction and compared with dsHistoryOrig;
    // history rows are written only when History.IsHistRecNecessary reports a difference.
    TDataSetStruct dsResult = History.GetOneDataRec(HistoryPsysName, DetailSource, recID);
    dsHistroyChanged = dsResult.dataSet.Copy();

    if (History.IsHistRecNecessary(dsHistoryOrig, dsHistroyChanged))
    {
        History.InsertHistoryRecords(HistoryPsysName, dsHistoryOrig, dsHistroyChanged, recID);
    }

    // A change of the parent partner id against DMPrntIDInt is logged as its own history record,
    // and this check does not depend on user rights.
    if (DMPrntIDInt != FinFunc.GetObjValDecimal(txtPrntId.Text, decimal.MinValue, false))
    {
        History.InsertHistRec(-1, recID, -1, -1, txtPrntId.Text, (int)SysEnums.seHistoryRecTypeClasses.historyrecclass_ParentPartnerIDChanged);
    }
    // The search data is refreshed for recID before the commit, so a later failure rolls it back
    // with the rest.
    PartnerUtils.FillDataForPartnerSearch(recID);

            if (dtListOfContacts.Rows.Count > 0 && DMContactEmail != txtContactEmail.Text)
            {
                        // Asked only when the partner has contacts and the contact e-mail text
                        // differs from DMContactEmail; a Yes updates the contact statement with
                        // recID appended.
                        if (gf.pMessage(_GlobalStrings._the_email_move_to_1st_contact, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                        {
                            // update.

                            dbCommand = DBUtils.CommandUpdate();
                            // dbCommand is replaced by a new command, so it needs the transaction
                            // attached again before it runs.
                            dbCommand.CommandText = _GlobalStrings._UPDATE_CONTACT_sqlcommand + recID;

                            dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._contact_email_param, txtContactEmail.Text));

                            dbCommand.Transaction = DBUtils.dbTransaction;

                            retVal = dbCommand.ExecuteNonQuery();
                        }
            }

            // The question is asked only when DMPartner_Email is not empty, differs from the partner
            // e-mail text, and the user has the partner history right. The partner e-mail text is then
            // written as the contacts' e-mail.
            if ((DMPartner_Email != "") &&
                            (DMPartner_Email != txtPartner_Email.Text) &&
                            UserRights.HasRight(_GlobalStrings._partner_history_right))
            {
                        // 2. UPDATE CONTACT: to ulozenie iba ak som zmenil EMAIL.
                        if (gf.pMessage(_GlobalStrings._the_email_move_to_all_contacts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                        {
                            // update.

                            dbCommand = DBUtils.CommandUpdate();
                            // Writes the partner e-mail text to the contacts, with recID as the
                            // partner id parameter.
                            dbCommand.CommandText = _GlobalStrings._UPDATE_CONTACTS_sqlcommand;

                            dbCommand.Parameters.Add(DBUtils.GetDBParamString(_GlobalStrings._contacts_email, txtPartner_Email.Text));
                            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_GlobalStrings._partnerid, recID));

                            dbCommand.Transaction = DBUtils.dbTransaction;

                            retVal = dbCommand.ExecuteNonQuery();
                        }
            }

    // Reached only when no step above threw; the row counts in retVal and the commit result are
    // not checked.
    TBaseStruct result = DBUtils.Commit();
    retCode = true;       
}
catch (Exception ex)
{
    // Any exception, whether from a command or a message box, rolls back the whole transaction and
    // makes the method return false.
    TBaseStruct result = DBUtils.Rollback();

    if (Functions.IsDuplicate(ex.Message))
    {
        // When Functions.IsDuplicate recognises the error message, focus goes to the short name
        // box; every failure is still logged with the message.
        bool bb1 = txtShortName.Focus();
    }
    FileUtils.WriteInLogIMA(_GlobalStrings._dlgPartner_Save_Robust + ex.Message);
    retCode = false;
}
            return retCode;
        }
        #endregion

        // RIEŠI DUPLICITY PRE NAME - UNIQUE NAME TEXTBOX
        private bool FindDuplicities()
        {

            // Returns false only when the duplicity dialog is closed without OK or when the chosen
            // partner is locked; otherwise it returns true, including when no rows are found or
            // the query result is not 0.
            string findasname = "";

            // lebo moze mat aj kratku velkost
            if (txtShortName.Text.Length > 6)
            {
                // Names longer than six characters are cut to their first six, so "Hotel Alpina"
                // is searched as "Hotel " with the space included; a name such as "Abc" is used
                // whole.
                findasname = txtShortName.Text.Substring(0, 6);
            }else
                    findasname = txtShortName.Text;

            // The prefix is escaped with MySqlHelper.EscapeString before it is formatted into the
            // SQL text, and recID is the second format argument.
            TDataSetStruct dsResult = DBUtils.GetDataSet(string.Format(_GlobalStrings._partnerSearchForDuplicity, MySqlHelper.EscapeString(findasname), recID));
            // Only a Result of 0 goes on to inspect the rows; any other value skips the duplicity
            // dialog.
            if (dsResult.BasePackage.Result == 0)
            {
                if (dsResult.dataSet.Tables[0].Rows.Count > 0)
                {
                    // zobrazit duplicity.
                    dlgPartnerDuplicity dlg = new dlgPartnerDuplicity();

                    // The found rows fill the duplicity grid, and three columns then get fixed
                    // widths by column name.
                    dlg.grd.Setup(dsResult.dataSet, DetailSource, GV.gv.UserData.HeadersMultiline);

                    dlg.grd.Columns[_GlobalStrings._fullname].Width = 300;
                    dlg.grd.Columns[_GlobalStrings._partnertype].Width = 200;
                    dlg.grd.Columns[_GlobalStrings._businessarea].Width = 200;


                    dlg.ShowDialog();

                    // Closing the duplicity dialog with anything other than OK returns false.
                    if (dlg.DialogResult != DialogResult.OK)  return false;

                    // With OK and no partner chosen, SelectedPartnerID stays -1 and the method
                    // returns true.
                    if (dlg.SelectedPartnerID != -1)
                    {
                        // The transaction is rolled back before this dialog is hidden and the
                        // chosen partner is opened.
                        TBaseStruct bb = DBUtils.Rollback();

                        this.Visible = false;

                        dlgPartner dlgEdit = new dlgPartner();

                        int iRecNo = -1;

                        try
                        {
                            SyncGrid = false;

                            iRecNo = dlg.SelectedPartnerID;

                            // Returning here on a locked record still runs the finally block,
                            // which calls UnlockOwnRecord and disposes the unused dlgEdit.
                            if (Locking.IsRecordLocked(HistoryPsysName, iRecNo))
                                return false;

                            // The lock is taken before Setup and is held for as long as the edit
                            // dialog stays open.
                            bool bbb = Locking.LockRecord(HistoryPsysName, iRecNo);

                            // Setup returning 0 opens the chosen partner modally; any other value
                            // reports an insert error instead.
                            int ok = dlgEdit.Setup(iRecNo);

                            if (ok == 0)
                                dlgEdit.ShowDialog();
                            else
                                Functions.ShowInsertError();
                        }
                        catch (Exception ex)
                        {
                            // Errors while loading or showing the other partner are reported and
                            // logged here and not rethrown.
                            DialogResult dlgResult = gf.pMessage(_GlobalStrings._dlgPartner_Creation_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            FileUtils.WriteInLogIMA(_GlobalStrings._Error_occured_while_loading_the_edit_window_of_the_company + ex.Message);
                        }
                        finally
                        {
                            // On every path SyncGrid is turned back on and dlgEdit is disposed.
                            Locking.UnlockOwnRecord(HistoryPsysName, iRecNo);
                            SyncGrid = true;
                            dlgEdit.Dispose();
                        }

                        // After the other partner's dialog closes, this dialog is marked as
                        // cancelled and the method returns true.
                        DialogResult = DialogResult.Cancel;
                    }
                }
            }

            return true;
        }
    }
}
