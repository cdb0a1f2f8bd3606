/*
 * Edits one row of OFF_ADM_SUPPORT_TICKETS in a modal dialog. Setup(id) stores the id in recID,
 * where -1 means a new ticket, and fills the lookup combos. For a new ticket it presets defaults;
 * for an existing one it loads the row through RecordDataRead and builds the read-only feedback
 * history through RecordCheck. btnOK_Click writes the controls back with an INSERT or UPDATE
 * inside a transaction. The partner toolbar items open partner dialogs and then refill
 * cbxPartner_ID, and every partner change refills cbxSubject with that partner's employees through
 * GetContact. Control names often differ from the columns they hold; the column names in
 * RecordDataRead and btnOK_Click show the real mapping.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace ima.Home.SupportTickets
{
    /// <summary>
    /// Support ticket dialog
    /// </summary>
    public partial class dlgSuppportTickets : Repository.dlgBase
    {
        #region Constructions and destructions...

        public dlgSuppportTickets()
        {
            //
            // Load the resource for the form
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is released here; base.Dispose handles the
            // rest of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructions and destructions...
        #region Setups
        //
        // Setup the form data
        //
        public int Setup(int id)
        {
            // Returns 0 when the form is ready to show and -1 after logging a failure. Any
            // exception during loading, including a missing ticket row, ends up in the catch below
            // and also returns -1.
            try
            {
                // recID is stored first because RecordCheck and btnOK_Click both use it to choose
                // between the new-ticket and existing-ticket paths.
                recID = id;
                // This runs before cbxPartner_ID is filled, so cbxSubject starts with whatever
                // employee list that first query returns. It is rebuilt once a partner value is
                // set.
                GetContact();
                //------------------------------------------------------------------------
                // Setup the user control: cbxPartner_ID
                //
                Functions.FillMultiColumnCombo(this.cbxPartner_ID, "ID", "számfej", Functions.GetPartnerListWithNumber(true, true, false).dataSet,
                    false, true);
                //------------------------------------------------------------------------
                // Setup the user control: cbxSalesPerson
                //
                Functions.FillMultiColumnCombo(this.cbxSalesPerson, "ID", "név", GV.user_list.dataSet.Copy(),
                    false, true);
                //------------------------------------------------------------------------
                // Setup the user control: cbxContact
                //
                Functions.FillMultiColumnCombo(this.cbxContact, "ID", "név", GV.user_list.dataSet.Copy(),
                    false, true);
                //------------------------------------------------------------------------
                // Setup the user control: cbxGender
                //
                Functions.FillCombo(this.cbxGender, "RecNo", "NevOficial", "SELECT RecNo, NevOficial FROM OFF_SERVICES ORDER BY NevOficial", false, true);
                //------------------------------------------------------------------------
                // Setup the user control: cbxCurrency
                //
                Functions.FillCombo(this.cbxCurrency, "RecNo", "Name", "SELECT RecNo, Name FROM OFF_RESPONSE_TIMES ORDER BY Name", false, true);
                //------------------------------------------------------------------------
                // Setup the user control: cbxCardType
                //
                Functions.FillCombo(this.cbxCardType, "RecNo", "DisplayName", "SELECT RecNo, DisplayName FROM OFF_ORGANIZATIONS ORDER BY DisplayName", false, true);
                //------------------------------------------------------------------------
                // Setup the user control: cbxPaymentMethod
                //
                Functions.FillCombo(this.cbxPaymentMethod, "Rec", "NevShort", "SELECT Rec, NevShort FROM OFF_PAYMENT_TERMS ORDER BY NevShort", false, true);

                TDataSetStruct result;
                // recID -1 is the new-ticket path: only defaults are applied and no ticket row is
                // read.
                if (recID == -1)
                {
                    result = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM OFF_GLOBAL_VALUES");
                    try
                    {
                        // Preselects the service from the RecNo column of the first
                        // OFF_GLOBAL_VALUES row. If that table is empty, the index throws, the
                        // empty catch swallows it, and cbxGender stays unselected without failing
                        // Setup.
                        Functions.SetComboValue(this.cbxGender, result.dataSet.Tables[0].Rows[0]["RecNo"]);
                    }
                    catch
                    {
                    }
                    // A new ticket defaults the responsible sales person to the logged-in user.
                    Functions.SetComboValue(this.cbxSalesPerson, GV.gv.UserData.ID);
                }
                else
                {
                    result = new TDataSetStruct();
                    // recID is an int, so the concatenated WHERE clause can only contain a number.
                    // The query uses the lock command timeout.
                    result = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM OFF_ADM_SUPPORT_TICKETS WHERE ID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero Result means the query failed. The reason is logged and Setup
                    // returns -1, so the caller should not show the dialog.
                    if (result.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(this.Name + "->" + result.BasePackage.LogMessage);
                        return -1;
                    }
                    //-----------------------------------------------------------------
                    // Read the support ticket record
                    //
                    DataRow r = result.dataSet.Tables[0].Rows[0];
                    //
                    // Retrieve the data of the retrieved record
                    //
                    RecordDataRead(r);
                    // Runs after the fields are loaded and fills txtSolution from the OFF_FEEDBACK
                    // rows of this ticket.
                    RecordCheck();
                }
                OperationSetup();
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(this.Name + "->" + ex.Message);
                return -1;
            }
            finally
            {
            }
        }
        private void OperationSetup()
        {

        }
        #endregion Setups
        #region RecordFunctions
        /// <summary>
        /// Load the record data into the controls
        /// </summary>
        private void RecordDataRead(DataRow drRecord)
        {
            Functions.SetComboValue(cbxPartner_ID, drRecord["Partner_ID"]);
            Functions.SetComboValue(cbxCardType, drRecord["Organization_ID"]);
            Functions.SetComboValue(cbxCurrency, drRecord["ResponseTime_ID"]);
            Functions.SetComboValue(cbxSalesPerson, drRecord["SalesPerson_ID"]);
            Functions.SetComboValue(cbxSubject, drRecord["Subject_ID"]);
            Functions.SetComboValue(cbxContact, drRecord["Contact"]);
            // cbxGender holds the service (OFF_SERVICES), cbxCardType holds the organization, and
            // cbxCurrency holds the response time (OFF_RESPONSE_TIMES), matching the columns read
            // here.
            Functions.SetComboValue(cbxGender, drRecord["Service_ID"]);
            Functions.SetComboValue(cbxPaymentMethod, drRecord["PaymentMethod_ID"]);

            notesName.Text = drRecord["Notes"].ToString();
            // The two text boxes in the "Személyes adatok" group hold Name and Phone. txtEmail and
            // cbxFirstName hold the ticket's Title and Description.
            cbxCardAddressNo.Text = drRecord["Name"].ToString();
            cbxCardNo.Text = drRecord["Phone"].ToString();
            txtEmail.Text = drRecord["Title"].ToString();
            cbxFirstName.Text = drRecord["Description"].ToString();
            ckbxApproved.Checked = gf.GetBoolVal(drRecord["Approved"]);
            // Duration, Category and Message go through Functions.MakeDouble into text boxes.
            // btnOK_Click sends the same three boxes back as decimal parameters @m3, @m1 and @m2.
            txtPrice.Text = Functions.MakeDouble(drRecord["Duration"]);
            txtQty.Text = Functions.MakeDouble(drRecord["Category"]);
            txtMessage.Text = Functions.MakeDouble(drRecord["Message"]);
            // SolvedDate is read as an int with -1 as the fallback, the same value the designer
            // gives the picker. A ticket without a solved date therefore leaves the picker in its
            // initial state.
            dtpSolvedDate.Value = FinFunc.GetObjValInt(drRecord["SolvedDate"], -1);            
        }
        #endregion RecordFunctions
        #region EventFunctions
        /// <summary>
        /// Save the record data
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A single command object serves both cases. Only its SQL text and the extra @m18
            // parameter differ between insert and update.
            MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
            // a new record gets an insert with the inserting user, an existing one an update
            if (recID == -1)
            {
                // The INSERT lists InsertedBy_ID first, bound to @m18, followed by the same @m0 to
                // @m17 order the UPDATE uses. A column added to one statement must be added to the
                // other and to the shared parameter list below.
                cmd.CommandText = "INSERT INTO OFF_ADM_SUPPORT_TICKETS (" +
                                  "InsertedBy_ID, SolvedDate, Category, Message, Duration, Approved, Title, Description, " +
                                  "Subject_ID, Service_ID, SalesPerson_ID, Organization_ID, PaymentMethod_ID, Contact, " +
                                  "ResponseTime_ID, Partner_ID, Notes, Name, Phone" +
                                  ") VALUES " +
                                  "(@m18, @m0, @m1, @m2, @m3, @m4, @m5, @m6, " +
                                  "@m7, @m8, @m9, @m10, @m11, @m12, @m13, @m14, @m15, @m16, @m17)";
                // Only a new ticket records who created it. An update leaves InsertedBy_ID
                // unchanged.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@m18", GV.gv.UserData.ID));
            }
            else
            {
                // The row is matched on recID, which is an int, so the appended WHERE value is
                // always numeric.
                cmd.CommandText = "UPDATE OFF_ADM_SUPPORT_TICKETS SET " +
                                  "SolvedDate = @m0, Category = @m1, Message = @m2, Duration = @m3, Approved = @m4, " +
                                  "Title = @m5, Description = @m6, Subject_ID = @m7, Service_ID = @m8, SalesPerson_ID = @m9, " +
                                  "Organization_ID = @m10, PaymentMethod_ID = @m11, Contact = @m12, ResponseTime_ID = @m13, " +
                                  "Partner_ID = @m14, Notes = @m15, Name = @m16, Phone = @m17 WHERE ID = " + recID;
            }
            // These parameters are shared by both statements. For example, @m5 carries txtEmail
            // into Title and @m16 and @m17 carry the name and phone boxes.
            cmd.Parameters.Add(DBUtils.GetDBParamDate("@m0", dtpSolvedDate.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@m1", txtQty.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@m2", txtMessage.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@m3", txtPrice.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("@m4", ckbxApproved.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@m5", txtEmail.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@m6", cbxFirstName.Text));
            // Every lookup combo value is converted with GetDBParamInt32BiggerThan0. Empty
            // selections are handled by that helper rather than here.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@m7", cbxSubject.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@m8", cbxGender.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@m9", cbxSalesPerson.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@m10", cbxCardType.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@m11", cbxPaymentMethod.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@m12", cbxContact.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@m13", cbxCurrency.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@m14", cbxPartner_ID.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@m15", notesName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@m16", cbxCardAddressNo.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@m17", cbxCardNo.Text));

            try
            {
                // The command joins the shared transaction so the insert and the primary-key read
                // below happen before a single Commit.
                DatabaseUtils.DBUtils.BeginTransaction();
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                // For a new ticket, recID is replaced with the generated ID before the commit. A
                // caller reading recID after DialogResult.OK sees the saved row's ID.
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("OFF_ADM_SUPPORT_TICKETS", "ID");
                DatabaseUtils.DBUtils.Commit();
                // Setting DialogResult closes the modal dialog only after a successful commit.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back, the error is logged, and a
                // warning shows the exception text. The dialog stays open so the user can retry or
                // cancel.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgSuppportTickets->RecordSave->" + ex.Message);
                gf.pMessage("Szerver/kapcsolati hiba!", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, ex.Message);
            }
        }

        /// <summary>
        /// Creates a partner through the simple partner dialog and then selects it here. The F10
        /// shortcut is bound to this item.
        /// </summary>
        private void tsbAddPartnerCustomer_Click(object sender, EventArgs e)
        {
            ima.MasterData.CompanySpecific.dlgPartnerSimple fpm = new ima.MasterData.CompanySpecific.dlgPartnerSimple();
            try
            {
                // SyncGrid is switched off while the child dialog is open. The finally block
                // switches it back on whatever the outcome.
                SyncGrid = false;
                //
                // The id can be one if we update the record
                // id = -1 by default
                //
                int result = fpm.Setup(-1);
                if (result == 0)
                {
                    //------------------------------------------------------------------------
                    // Setup the user control: cbxPartner_Type
                    //
                    fpm.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.customer.ToString();

                    DialogResult dr = fpm.ShowDialog();
                    if (fpm.DialogResult == DialogResult.OK)
                    {
                        //
                        // Refresh the partner list
                        //
                        Functions.FillMultiColumnCombo(this.cbxPartner_ID, "ID", "számfej", Functions.GetPartnerListWithNumber(true, true, false).dataSet,
                            false, true);
                        cbxPartner_ID.SelectedValue = fpm.recID;
                    }
                }
                else if (result == -1)
                {
                    Functions.ShowInsertError();
                }

            }
            catch (Exception exs)
            {
                DialogResult dr = gf.pMessage("Adatbázis hiba!\nKérjük jelezze ezt\nszámunkra, köszönjük!", MessageBoxButtons.OK,
                                  MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgSuppportTickets->AddPartner->" + exs.Message);
            }
            finally
            {
                SyncGrid = true;
                fpm.Dispose();
            }
        }

        /// <summary>
        /// Opens the selected partner in the simple partner dialog under a record lock. No
        /// selection, a value of 0 or below, does nothing.
        /// </summary>
        private void tsbEditPartnerCustomer_Click(object sender, EventArgs e)
        {
            int partnerID = Functions.ComboSelValue(cbxPartner_ID);
            if (partnerID <= 0) return;
            ima.MasterData.CompanySpecific.dlgPartnerSimple fpm = new ima.MasterData.CompanySpecific.dlgPartnerSimple();
            try
            {
                //
                // Check if we can avoid editing the current partner:
                // if some other user has currently locked the record
                //
                if (Locking.IsRecordLocked("OFF_PARTNERS", partnerID)) return;
                bool result = Locking.LockRecord("OFF_PARTNERS", partnerID);
                // Any non-zero setup result, not just -1, shows the insert error here.
                int setupResult = fpm.Setup(partnerID);
                if (setupResult == 0)
                {
                    DialogResult dr = fpm.ShowDialog();
                    if (fpm.DialogResult == DialogResult.OK)
                    {
                        //
                        // Refresh the partner list
                        //
                        Functions.FillMultiColumnCombo(this.cbxPartner_ID, "ID", "számfej", Functions.GetPartnerListWithNumber(true, true, false).dataSet,
                            false, true);
                        // The list is reloaded so the edited partner's new display text appears,
                        // then the same partner is reselected.
                        cbxPartner_ID.SelectedValue = fpm.recID;
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception exs)
            {
                DialogResult dr = gf.pMessage("Adatbázis hiba!\nKérjük jelezze ezt\nszámunkra, köszönjük!", MessageBoxButtons.OK,
                                  MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgSuppportTickets->EditPartner->" + exs.Message);
            }
            finally
            {
                // The lock taken above is released on every path, including errors.
                Locking.UnlockOwnRecord("OFF_PARTNERS", partnerID);
                SyncGrid = true;
                fpm.Dispose();
            }
        }

        /// <summary>
        /// Same flow as tsbAddPartnerCustomer_Click, using the full dlgPartner dialog and the
        /// Ctrl+F10 shortcut.
        /// </summary>
        private void tsbAddPartnerFullCustomer_Click(object sender, EventArgs e)
        {
            dlgPartner fpm = new dlgPartner();
            try
            {
                SyncGrid = false;
                //
                // The id can be one if we update the record
                // id = -1 by default
                //
                int result = fpm.Setup(-1);
                if (result == 0)
                {
                    //------------------------------------------------------------------------
                    // Setup the user control: cbxPartner_Type
                    //
                    fpm.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.customer.ToString();

                    DialogResult dr = fpm.ShowDialog();
                    if (fpm.DialogResult == DialogResult.OK)
                    {
                        //
                        // Refresh the partner list
                        //
                        Functions.FillMultiColumnCombo(this.cbxPartner_ID, "ID", "számfej", Functions.GetPartnerListWithNumber(true, true, false).dataSet,
                            false, true);
                        cbxPartner_ID.SelectedValue = fpm.recID;
                    }
                }
                else if (result == -1)
                {
                    Functions.ShowInsertError();
                }

            }
            catch (Exception exs)
            {
                DialogResult dr = gf.pMessage("Adatbázis hiba!\nKérjük jelezze ezt\nszámunkra, köszönjük!", MessageBoxButtons.OK,
                                  MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgSuppportTickets->AddPartner->" + exs.Message);
            }
            finally
            {
                SyncGrid = true;
                fpm.Dispose();
            }
        }

        /// <summary>
        /// Same lock, edit, refill and reselect flow as tsbEditPartnerCustomer_Click, using the
        /// full dlgPartner dialog and the Ctrl+F11 shortcut.
        /// </summary>
        private void tsbEditPartnerFullCustomer_Click(object sender, EventArgs e)
        {
            int partnerID = Functions.ComboSelValue(cbxPartner_ID);
            if (partnerID <= 0) return;
            dlgPartner fpm = new dlgPartner();
            try
            {
                //
                // Check if we can avoid editing the current partner:
                // if some other user has currently locked the record
                //
                if (Locking.IsRecordLocked("OFF_PARTNERS", partnerID)) return;
                // The lock is taken before Setup so the record is held while the dialog loads and
                // edits it.
                bool result = Locking.LockRecord("OFF_PARTNERS", partnerID);
                int setupResult = fpm.Setup(partnerID);
                if (setupResult == 0)
                {
                    DialogResult dr = fpm.ShowDialog();
                    if (fpm.DialogResult == DialogResult.OK)
                    {
                        //
                        // Refresh the partner list
                        //
                        Functions.FillMultiColumnCombo(this.cbxPartner_ID, "ID", "SzámFej", Functions.GetPartnerListWithNumber(true, true, false).dataSet,
                            false, true);
                        cbxPartner_ID.SelectedValue = fpm.recID;
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception exs)
            {
                gf.pMessage("Adatbázis hiba!\nKérjük jelezze ezt\nszámunkra, köszönjük!", MessageBoxButtons.OK,
                                  MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgSuppportTickets->EditPartner->" + exs.Message);
            }
            finally
            {
                // Runs even when the lock check returned early, matching the simple edit handler.
                bool result = Locking.UnlockOwnRecord("OFF_PARTNERS", partnerID);
                SyncGrid = true;
                fpm.Dispose();
            }
        }
        /// <summary>
        /// Fills cbxSubject, not cbxContact, with the employees of the currently selected partner.
        /// It is called from Setup, after every partner change, and after a new contact is saved.
        /// </summary>
        public void GetContact()
        {
            // The partner ID comes from ComboSelValue as an int, so only a number is formatted
            // into the WHERE clause. GROUP BY Employee_ID yields one row per employee.
            string text = string.Format("SELECT ID, {0} FROM OFF_EMPLOYEE WHERE Partner_ID = {1} GROUP BY OFF_EMPLOYEE.Employee_ID",
                                        Functions.EmployeeNameSQL("employeeName", "employeeSurName", "employeeFirstName"), Functions.ComboSelValue(cbxPartner_ID));
            TDataSetStruct dataSetStruct = DBUtils.GetDataSet(text);
            // On a failed query the error is logged and cbxSubject keeps its previous items.
            if (dataSetStruct.BasePackage.Result != 0)
                FileUtils.WriteInLogIMA("dlgSuppportTickets->GetContact->" + dataSetStruct.BasePackage.LogMessage);
            else
                Functions.FillMultiColumnCombo(cbxSubject, "ID", "employeeSurName", dataSetStruct.dataSet, false, true);
        }

        /// <summary>
        /// Adds a contact person to the selected partner. Nothing happens until a partner with an
        /// ID of 1 or more is chosen.
        /// </summary>
        private void btnNew_Contact_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cbxPartner_ID) < 1)
                return;
            ima.HotelEvents.dlgContactPersonSimple fpm = new ima.HotelEvents.dlgContactPersonSimple();
            try
            {
                SyncGrid = false;
                //
                // The id can be one if we update the record
                // id = -1 by default
                //
                if (fpm.Setup(-1) == 0)
                {
                    // The partner link is passed after Setup and before ShowDialog, so the new
                    // contact is created under this partner.
                    fpm.partner_id = Functions.ComboSelValue(cbxPartner_ID);
                    DialogResult dr = fpm.ShowDialog();
                    // The list is also refreshed when the dialog was cancelled but reports saved
                    // changes, so contacts saved before cancelling still appear.
                    if (fpm.DialogResult == DialogResult.OK || fpm.DataHasBeenChanged == true)
                    {
                        //
                        // Refresh the contact list
                        //
                        GetContact();
                        // GetContact has just rebuilt cbxSubject, so the new contact's ID can now
                        // be found and selected.
                        Functions.SetComboValue(cbxSubject, fpm.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exs)
            {
                global::Utils.gf.pMessage("Adatbázis hiba!\nKérjük jelezze ezt\nszámunkra, köszönjük!", MessageBoxButtons.OK,
                                  MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("dlgSuppportTickets->NewContact->" + exs.Message);
            }
            finally
            {
                SyncGrid = true;
                fpm.Dispose();
            }
        }

        /// <summary>
        /// oldPartner is "" until the user focuses the combo, so values set in code during Setup
        /// never overwrite Title. For example, entering with partner 5 stores "5"; picking 8 copies
        /// partner 8's display text into txtEmail and stores "8", so a repeated event for 8 changes
        /// nothing.
        /// </summary>
        private void cbxPartner_ID_SelectedValueChanged(object sender, EventArgs e)
        {
            if (oldPartner != "" && oldPartner != (Functions.ComboSelValue(cbxPartner_ID)).ToString()
                && Functions.ComboSelValue(cbxPartner_ID) > 0)
            {
                txtEmail.Text = cbxPartner_ID.Text;
                oldPartner = Functions.ComboSelValue(cbxPartner_ID).ToString();
            }
            // The employee list is rebuilt on every change, including those made in code.
            GetContact();
        }
        /// <summary>
        /// Records the partner selected when the combo gains focus, which the change handler
        /// compares against.
        /// </summary>
        private void cbxPartner_ID_Enter(object sender, EventArgs e)
        {
            oldPartner = Functions.ComboSelValue(cbxPartner_ID).ToString();
        }
        #endregion EventFunctions

        /// <summary>
        /// Builds the read-only txtSolution text from the OFF_FEEDBACK rows whose Code equals this
        /// ticket's ID.
        /// </summary>
        private void RecordCheck()
        {
            // A new ticket has no feedback rows, so no query runs.
            if (recID == -1)
                return;

            TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM OFF_FEEDBACK WHERE Code = {0}", recID));
            if (result.BasePackage.Result != 0)
            {
                // On a query failure the error is logged and txtSolution keeps its current text.
                FileUtils.WriteInLogIMA("dlgSuppportTickets->RecordCheck->" + result.BasePackage.LogMessage);
                return;
            }

            //
            // Collect the feedback entries of the ticket
            //
            string sAllMessage = "";
            // Each row adds "Contact: name", a line "Date: date - text", then a blank line and the
            // answer. Entries after the first are preceded by a dashed separator line. Labels go
            // through the language translator. With zero rows the box ends up empty.
            foreach (DataRow r in result.dataSet.Tables[0].Rows)
            {
                if (sAllMessage.Length == 0)
                    sAllMessage = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Contact") + ": " + r["Contact"].ToString();
                else
                    sAllMessage = sAllMessage + Environment.NewLine + "----------------" + Environment.NewLine +
                                  global::Utils.pLanguageClass.lngMain.TranslateOneValue("Contact") + ": " + r["Contact"].ToString() + " ";
                sAllMessage = sAllMessage + Environment.NewLine + global::Utils.pLanguageClass.lngMain.TranslateOneValue("Date") + ": " + r["Date"].ToString() + " - " + r["Text"].ToString();
                sAllMessage = sAllMessage + Environment.NewLine + Environment.NewLine + r["Answer"];
            }
            // txtSolution is read-only, so this text is shown only and btnOK_Click does not save
            // it.
            txtSolution.Text = sAllMessage;
        }
    }
}
