/*
 * Edits one row of the contract domain name table, or creates one, inside a modal dialog derived
 * from Repository.dlgBase. The caller passes the record ID, the owning contract ID and a
 * comma-separated list of child IDs to Setup before showing the dialog. Setup fills the partner,
 * online storage and domain name combos and, when editing, copies the stored row into the
 * controls. On OK, btnOK_Click checks the name, builds an UPDATE or INSERT with positional
 * parameters, runs it in a transaction and leaves the resulting key in recID. The two tool-strip
 * menus open a partner or online storage dialog, lock the record being edited, then reload and
 * reselect their combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;

namespace ima
{
    /// <summary>
    /// Setup writes recID, contractID and childs, and FillDomainName and btnOK_Click read them.
    /// After a committed insert, recID also carries the new primary key back to the caller.
    /// </summary>
    public class dlgContractDomainName : Repository.dlgBase
    {
        #region Variablen

        /// <summary>
        /// A value of -1 makes Setup skip loading a row and makes btnOK_Click take the INSERT path.
        /// After an insert commits, it holds the key returned by ReturnPK.
        /// </summary>
        public int recID = -1;      // -1 = Neuanlage, sonst Edit
        /// <summary>
        /// This class only hands copyID to SetTitle in the load handler and never assigns it, so it
        /// stays -1 unless a caller sets it before showing the dialog.
        /// </summary>
        public int copyID = -1;     // for combobox
        /// <summary>
        /// Used three ways: written into the reduced contract name column on save, used to filter
        /// the domain name combo, and used to limit the duplicate-name check to rows of the same
        /// contract.
        /// </summary>
        public int contractID = -1;
        /// <summary>
        /// Comma-separated IDs. FillDomainName keeps only the parts that parse as integers, and a
        /// blank string means no ID filter is added.
        /// </summary>
        public string childs = "";

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// class constructor
        /// </summary>
        public dlgContractDomainName()
        {
            // Must run before Setup, because Setup fills and reads the controls created here.
            InitializeComponent();                      // build dialog before start
        }

        #endregion

        #region Form

        /// <summary>
        /// display the specific information
        /// event: open dialog
        /// </summary>
        private void dlgDescription_Load(object sender, EventArgs e)
        {
            // Load runs when the dialog is shown, after Setup, so recID already tells SetTitle
            // whether this is a new or an edited record.
            SetTitle(recID, copyID);
            txtName.Focus();
            // Both captions are translated at runtime and overwrite the designer texts. The
            // partner and online storage menus share the same New and Edit captions.
            string sTranslate = pLanguageClass.lngMain.TranslateOneValue(Const.cNew);
            string sTranslate2 = pLanguageClass.lngMain.TranslateOneValue(Const.cEdit);
            InsertPartnerToolStripMenuItem.Text = InsertOnlineStorageToolStripMenuItem.Text = sTranslate;
            AssignToPartnerToolStripMenuItem.Text = AssignOnlineStorageToolStripMenuItem.Text = sTranslate2;
        }

        #endregion

        #region Setup

        /// <summary>
        /// load the datas from the database and edit it in the dialog
        /// </summary>
        public int Setup(int id, int ContractID, String Childs)
        {
            // Returns 0 on success. It returns -1 if the row query reports a non-zero result or if
            // any exception occurs, and exceptions are logged instead of rethrown.
            try
            {
                // These fields are assigned before FillDomainName runs, because it reads
                // contractID and childs to build its query.
                this.recID = id;
                this.contractID = ContractID;
                this.childs = Childs;

                // === multicolumncombo ==========================================
                Functions.FillMultiColumnCombo(cmbPartnerName, Const.cPartner, Const.cPartnerAnzeige, Functions.GetPartnerListWithNumber(true, true,false).dataSet, false, true);
                // Unlike the partner combo, this one is filled from constant arguments rather than
                // from a loaded data set. The same call is repeated after the online storage
                // dialog closes.
                Functions.FillMultiColumnCombo(cmbOnlineStorage, Const.cWBFM_StorageProvider_User_Number, Const.cWBFM_StorageProvider_Name, Const.cWBFM_StorageProvider_Password, false, true);
                // Fills cmbDomainName before a stored row is shown, so ShowContractDomainName can
                // select the stored ID in it.
                FillDomainName();

                // A new record skips this block, so the controls keep their designer defaults:
                // empty text boxes and date pickers at -1.
                if ( recID != -1)
                {
                    // read the datas
                    Definitions.TDataSetStruct LocData = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM " + Const.cTableContractDomainName + " WHERE ID = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero Result means the read failed; Setup then returns -1 without
                    // touching any control.
                    if (LocData.BasePackage.Result != 0)
                        return -1;
                    // Uses the first row found for the ID. If no row exists, indexing Rows[0]
                    // throws and the catch below returns -1.
                    DataRow row = LocData.dataSet.Tables[0].Rows[0];                        // data from db

                    ShowContractDomainName(row);
                }

                return 0;
            }
            catch (Exception ex)
            {
                // The message text goes only to the log; the caller sees just the -1 return.
                FileUtils.WriteInLogIMA("Excpeption on Load Dialog dlgContractDomainName - " + ex.Message);
                return -1;
            }
        }
        //---------------------------------------------------------------------

        private void FillDomainName()
        {
            // The base query lists ID and name of every row that belongs to the same contract. For
            // example, contractID 7 ends the query with the filter column equal to 7.
            String sWHERE = "SELECT " + Const.cID + ", " + Const.cName + " FROM " + Const.cTableContractDomainName + " WHERE " + Const.cWhereClauseReducedContractName + "=" + contractID;
            // The ID restriction is added only when childs holds something other than whitespace.
            if (childs.Trim() != "")
            {
                List<string> childIDs = new List<string>();
                // Example: childs "3, x,5" splits into "3", " x" and "5". After trimming, only 3
                // and 5 parse, so the clause becomes IN (3,5). Parsing and reformatting means only
                // integer text reaches the SQL.
                foreach (string part in childs.Split(','))
                {
                    int childID;
                    if (int.TryParse(part.Trim(), out childID))
                        childIDs.Add(childID.ToString());
                }
                // The extra clause is joined with Const.cEmptySting, Const.cAND and Const.cIn.
                // When no part parses, the parentheses stay empty.
                sWHERE += Const.cEmptySting + Const.cAND + Const.cEmptySting + Const.cID + Const.cIn + "(" + string.Join(",", childIDs.ToArray()) + ")";
            }

            // FillCombo runs the built query and uses the ID column as value and the name column
            // as display text.
            Functions.FillCombo(cmbDomainName, Const.cID, Const.cName, sWHERE, false, true);
        }

        /// <summary>
        /// zeigt einen datensatz im dialog an
        /// </summary>
        private void ShowContractDomainName(DataRow row)
        {
            // display the entries
            txtName.Text = row[Const.cName].ToString();
            // String columns go into the text boxes through ToString. A database null therefore
            // shows as an empty text.
            txtDeliveryLoginName.Text = row[Const.cDeliveryLoginName].ToString();
            txtDeliveryPassword.Text = row[Const.cDeliveryPassword].ToString();
            txtDeliveryFolder.Text = row[Const.cDeliveryFolder].ToString();

            // The three date columns hold integer values that the pickers take directly. A DBNull
            // leaves the picker at its designer value of -1.
            if (row[Const.cLastDeliveryMonat] != DBNull.Value)
                dtpLastDeliveryMonat.Value = Convert.ToInt32(row[Const.cLastDeliveryMonat]);
            if (row[Const.cOpenDailyReportDate] != DBNull.Value)
                dtpOpenDailyReportDate.Value = Convert.ToInt32(row[Const.cOpenDailyReportDate]);
            if (row[Const.cOpenMonthlyReportDate] != DBNull.Value)
                dtpOpenMonthlyReportDate.Value = Convert.ToInt32(row[Const.cOpenMonthlyReportDate]);

            // fill the multicombos
            Functions.SetComboValue(cmbPartnerName, row[Const.cPartnerID]);
            // Selects the stored online storage ID. The combo was filled earlier in Setup.
            Functions.SetComboValue(cmbOnlineStorage, row[Const.cOnlineStorageID]);
            // The stored different individual ID is selected in cmbDomainName, whose list comes
            // from rows of this same table that FillDomainName limited to the contract.
            Functions.SetComboValue(cmbDomainName, row[Const.cDifferentIndividualID]);
        }

        /// <summary>
        /// write the datas with the new values to the database
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checks run in order: an empty or whitespace name shows a message, then a duplicate
            // name only returns focus. In both cases the dialog stays open and nothing is written.
            if (txtName.Text.Trim() == "")           // contractdomainname empty ?
            {                                       // yes
                DialogResult result = gf.pMessage(Const.cEmptyEntry,
                                                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                txtName.Focus();
            }
            else if (Functions.CheckDuplicateRecords(Const.cTableContractDomainName, Const.cID, Const.cName,
                                                               txtName.Text,false, recID, Const.cWhereClauseReducedContractName + "=" + contractID.ToString()))
            {
                // CheckDuplicateRecords gets the typed name, recID and a filter on this contract,
                // so the search covers only this contract's rows.
                txtName.Focus();
            }
            else
            {
                // The UPDATE and INSERT branches below fill the same eleven columns, so both must
                // change together.
                DbCommand comm = null;
                // A value of -1 means a new record; any other value is the ID of the row being
                // edited.
                if (recID != -1)				// is it a new entry (recID = -1) or a edit (recID != -1)
                {
                    // UPDATE
                    comm = DatabaseUtils.DBUtils.CommandUpdate();
                    // Eleven ? placeholders are filled by position, so the SET order must match
                    // the order of the Parameters.Add calls below. The record ID is appended to
                    // the WHERE clause as text.
                    comm.CommandText = "UPDATE " + Const.cTableContractDomainName + " SET "
                                       + Const.cReduced_ContractName + " = ?, "
                                       + Const.cDifferentIndividualID + " = ?, "
                                       + Const.cName + " = ?, "
                                       + Const.cDeliveryLoginName + " = ?, "
                                       + Const.cDeliveryPassword + " = ?, "
                                       + Const.cDeliveryFolder + " = ?, "
                                       + Const.cLastDeliveryMonat + " = ?, "
                                       + Const.cOpenDailyReportDate + " = ?, "
                                       + Const.cOpenMonthlyReportDate + " = ?, "
                                       + Const.cPartnerID + " = ?, "
                                       + Const.cOnlineStorageID + " = ?" +
                                       " WHERE ID = " + recID.ToString();
                    // Every ID column uses the BiggerThan0 helper, with values from the contract
                    // field or ComboSelValue on a combo.
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Const.cReduced_ContractName, contractID));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Const.cDifferentIndividualID, Functions.ComboSelValue(cmbDomainName)));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Const.cName, txtName.Text));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Const.cDeliveryLoginName, txtDeliveryLoginName.Text));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Const.cDeliveryPassword, txtDeliveryPassword.Text));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Const.cDeliveryFolder, txtDeliveryFolder.Text));
                    // The date pickers' integer values are passed to GetDBParamDate in the same
                    // column order as the SET list.
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(Const.cLastDeliveryMonat, dtpLastDeliveryMonat.Value));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(Const.cOpenDailyReportDate, dtpOpenDailyReportDate.Value));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(Const.cOpenMonthlyReportDate, dtpOpenMonthlyReportDate.Value));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Const.cPartnerID, Functions.ComboSelValue(cmbPartnerName)));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Const.cOnlineStorageID, Functions.ComboSelValue(cmbOnlineStorage)));
                }
                else
                {
                    // INSERT
                    comm = DatabaseUtils.DBUtils.CommandInsert();
                    // Lists the same eleven columns as the UPDATE, followed by eleven
                    // placeholders.
                    comm.CommandText ="INSERT INTO " + Const.cTableContractDomainName
                                      + " ( " + Const.cReduced_ContractName
                                      + ", " + Const.cDifferentIndividualID
                                      + ", " + Const.cName
                                      + ", " + Const.cDeliveryLoginName
                                      + ", " + Const.cDeliveryPassword
                                      + ", " + Const.cDeliveryFolder
                                      + ", " + Const.cLastDeliveryMonat
                                      + ", " + Const.cOpenDailyReportDate
                                      + ", " + Const.cOpenMonthlyReportDate
                                      + ", " + Const.cPartnerID
                                      + ", " + Const.cOnlineStorageID
                                      + " ) " 
                                      + " VALUES "
                                      + " (?,?,?,?,?,?,?,?,?,?,?) ";

                    // Same parameter sequence as in the UPDATE branch; positional binding needs it
                    // to match the column list just above.
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Const.cReduced_ContractName, contractID));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Const.cDifferentIndividualID, Functions.ComboSelValue(cmbDomainName)));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Const.cName, txtName.Text));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Const.cDeliveryLoginName, txtDeliveryLoginName.Text));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Const.cDeliveryPassword, txtDeliveryPassword.Text));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Const.cDeliveryFolder, txtDeliveryFolder.Text));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(Const.cLastDeliveryMonat, dtpLastDeliveryMonat.Value));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(Const.cOpenDailyReportDate, dtpOpenDailyReportDate.Value));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(Const.cOpenMonthlyReportDate, dtpOpenMonthlyReportDate.Value));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Const.cPartnerID, Functions.ComboSelValue(cmbPartnerName)));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Const.cOnlineStorageID, Functions.ComboSelValue(cmbOnlineStorage)));
                }

                // Remembers recID because the insert path overwrites it inside the try block. The
                // catch restores it so a failed insert does not leave a key behind.
                int oldRecID = recID;
                try
                {
                    // Daten in Datenbank schreiben
                    Definitions.TTransactionStruct res = DatabaseUtils.DBUtils.BeginTransaction();
                    // The command joins the transaction started just above through the shared
                    // DBUtils.dbTransaction. ExecuteNonQuery and ReturnPK then run before the
                    // commit.
                    comm.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    int cnt = comm.ExecuteNonQuery();

                    // The new key is read before Commit, while still inside the transaction that
                    // did the insert.
                    if (recID == -1)                     // nur bei einem neuen Record PrimaryKey zurueck liefern
                        recID = DatabaseUtils.DBUtils.ReturnPK(Const.cTableContractDomainName, Const.cID);

                    DatabaseUtils.DBUtils.Commit();
                    // DelRecOnExit is cleared only after a successful commit; a rollback leaves it
                    // unchanged.
                    DelRecOnExit = false;
                }
                catch (System.Exception exd)
                {
                    // Rolls back the statement, logs it, restores recID and returns without
                    // setting DialogResult, so the dialog stays open.
                    Definitions.TBaseStruct SC = DatabaseUtils.DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("Excpetion Main>dlgContractDomainName: Write ContractDomainName in database - " + exd.Message);
                    recID = oldRecID;
                    gf.pMessage(Const.cSysError, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                    return;
                }

                // Setting DialogResult closes the modal dialog with OK. The caller can then read
                // recID, which holds the new key after an insert.
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region ToolStripMenuItem
        /// <summary>
        /// insert a new partner or edit the selected one
        /// event: menu item click
        /// </summary>
        private void AssignOrInsertPartner_Click(object sender, EventArgs e)
        {
            // Created before the try block so the finally block can always dispose it.
            dlgPartner dlgPart = new dlgPartner();
            // Read once; the same ID is used for the lock check, the lock and the unlock in
            // finally.
            int attIndex = Functions.ComboSelValue(cmbPartnerName);

            // Result of dlgPartner.Setup: 0 shows the dialog, -2 reports a locked record, and any
            // other value reports an insert error.
            int fehler=-1;
            int num;
            try
            {
                // Held false while the partner dialog is open and set back to true in finally.
                SyncGrid = false;

                // The Edit item opens the selected partner; the New item passes -1 so the partner
                // dialog starts empty.
                if (sender == AssignToPartnerToolStripMenuItem)             // edit entry
                {
                    // is the record locked by another user
                    if (Locking.IsRecordLocked(Const.cTablePartner, attIndex))
                        return;

                    // lock the record that no other use can use this
                    Locking.LockRecord(Const.cTablePartner, attIndex);

                    // Edit passes the locked partner ID to dlgPartner.Setup.
                    num = attIndex;
                }
                else num = -1;            // setup dialog for new entry

                // Setup runs before ShowDialog, and its return code decides whether the dialog is
                // shown at all.
                fehler = dlgPart.Setup(num);

                if (fehler == 0)
                {
                    // The dialog result is not checked; the combo below is reloaded however the
                    // partner dialog was closed.
                    DialogResult res = dlgPart.ShowDialog();       // display dialog

                    // Daten in Combo_Box einlesen
                    Functions.FillMultiColumnCombo(cmbPartnerName, Const.cPartner, Const.cPartnerAnzeige, Functions.GetPartnerListWithNumber(true, false, false).dataSet, false, true);
                    // Reselects the partner dialog's recID, so a newly created partner shows as
                    // the current choice.
                    Functions.SetComboValue(cmbPartnerName, dlgPart.recID);
                }
                else if (fehler == -2)
                    gf.pMessage(Const.cRecordLocked,
                                               MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                else
                    Functions.ShowInsertError();

            }
            catch (System.Exception ex)
            {
                DialogResult resultE = gf.pMessage(Const.cSysError,
                                               MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("Excpeption on Main>dlgContractDomainName: Insert/Edit Partner"+ " - " + ex.Message);

            }
            finally
            {
                // Finally also runs on the early return when the record is locked and on the New
                // path, so UnlockOwnRecord is called in every case.
                Locking.UnlockOwnRecord(Const.cTablePartner, attIndex);
                SyncGrid = true;

                // The partner dialog is disposed here whether it was shown or not.
                dlgPart.Dispose();              // dialog is closed, release the object
            }
        }

        /// <summary>
        /// event is called when the partner toolstrip is clicked
        /// </summary>
        private void cmsPartner_Opening(object sender, EventArgs e)
        {
            // Runs on a click of the partner tool strip. Edit stays disabled unless the combo
            // yields a positive ID, so Edit never locks ID 0 or a negative value.
            if (Functions.ComboSelValue(cmbPartnerName) <= 0)             // is there an entry in combobox or the first entry
            {
                AssignToPartnerToolStripMenuItem.Enabled = false;
            }
            else
            {
                AssignToPartnerToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// event is called when the online storage toolstrip is clicked
        /// </summary>
        private void cmsOnlineStorage_Opening(object sender, EventArgs e)
        {
            // Same rule for the online storage strip: Edit is enabled only for a positive selected
            // ID.
            if (Functions.ComboSelValue(cmbOnlineStorage) <= 0)             // is there an entry in combobox or the first entry
            {
                AssignOnlineStorageToolStripMenuItem.Enabled = false;
            }
            else
            {
                AssignOnlineStorageToolStripMenuItem.Enabled = true;
            }
        }

        
        /// <summary>
        /// insert a new online storage or edit the selected one
        /// event: menu item click
        /// </summary>
        private void AssignOrInsertOnlineStorage_Click(object sender, EventArgs e)
        {
            // Mirrors the partner handler, with the online storage table and dialog.
            dlgOnlineStorage dlgOn =new dlgOnlineStorage ();
            int attIndex = Functions.ComboSelValue(cmbOnlineStorage);

            int fehler;
            int num;
            try
            {
                if (sender == AssignOnlineStorageToolStripMenuItem)             // edit entry
                {
                    // is the record locked by another user
                    if (Locking.IsRecordLocked(Const.cTableOnlineStorageProvider, attIndex))
                        return;

                    // lock the record that no other use can use this
                    Locking.LockRecord(Const.cTableOnlineStorageProvider, attIndex);

                    num = attIndex;
                }
                else num = -1;            // setup dialog for new entry

                // Any non-zero result from dlgOnlineStorage.Setup shows the insert error; there is
                // no separate locked-record message here.
                fehler = dlgOn.Setup(num);

                if (fehler == 0)
                {
                    DialogResult res = dlgOn.ShowDialog();       // display dialog

                    // Daten in Combo_Box einlesen
                    Functions.FillMultiColumnCombo(cmbOnlineStorage, Const.cWBFM_StorageProvider_User_Number, Const.cWBFM_StorageProvider_Name, Const.cWBFM_StorageProvider_Password, false, true);
                    // Selects the ID left in dlgOnlineStorage.recID after the combo has been
                    // reloaded.
                    Functions.SetComboValue(cmbOnlineStorage, dlgOn.recID);
                }
                else
                    Functions.ShowInsertError();

            }
            catch (System.Exception ex)
            {
                DialogResult resultE = gf.pMessage(Const.cSysError,
                                               MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("Excpeption on Main>dlgContractDomainName: Insert/Edit Partner" + " - " + ex.Message);
            }
            finally
            {
                // Unlocks the online storage ID read at the start, including after the early
                // return for a record locked elsewhere.
                Locking.UnlockOwnRecord(Const.cTableOnlineStorageProvider, attIndex);
                SyncGrid = true;

                dlgOn.Dispose();              // dialog is closed, release the object
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// The three date pickers hold integer values. The designer sets each to -1, and only
        /// non-null columns overwrite that when a row is shown.
        /// </summary>
        private pComponents.pSpecialDateTimePicker dtpLastDeliveryMonat;
        private pComponents.pLabel lblLastDeliveryMonat;
        private pComponents.pLabel lblName;
        private pComponents.pTextBox txtName;
        private pComponents.pLabel lblOpenDailyReportDate;
        private pComponents.pSpecialDateTimePicker dtpOpenDailyReportDate;
        private pComponents.pLabel lblOpenMonthlyReportDate;
        private pComponents.pSpecialDateTimePicker dtpOpenMonthlyReportDate;
        private pComponents.pComboBox cmbDomainName;
        private pComponents.pLabel lblDomainName;
        private pComponents.pTextBox txtDeliveryLoginName;
        private pComponents.pLabel lblDeliveryLoginName;
        private pComponents.pTextBox txtDeliveryPassword;
        private pComponents.pLabel lblDeliveryPassword;
        private pComponents.pTextBox txtDeliveryFolder;
        private pComponents.pLabel lblDeliveryFolder;
        private pComponents.pLabel lblPartner;
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton tsbPartner;
        private System.Windows.Forms.ToolStripMenuItem InsertPartnerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AssignToPartnerToolStripMenuItem;
        /// <summary>
        /// The two multi-column combos take their column names from the form resources.
        /// FillMultiColumnCombo refills them in Setup and after each child dialog.
        /// </summary>
        private pComponents.pMultiColumnCombo cmbPartnerName;
        private pComponents.pLabel lblOnlineStorage;
        private pComponents.pMultiColumnCombo cmbOnlineStorage;
        private pComponents.pToolStrip tsOnlineStorage;
        private System.Windows.Forms.ToolStripDropDownButton tsbOnlineStorage;
        private System.Windows.Forms.ToolStripMenuItem InsertOnlineStorageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AssignOnlineStorageToolStripMenuItem;

        /// <summary>
        /// Stays null unless designer components are added; the null check in Dispose depends on
        /// that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// release the used resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets dlgBase release
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// build the controls of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContractDomainName));
            this.dtpLastDeliveryMonat = new pComponents.pSpecialDateTimePicker();
            this.lblLastDeliveryMonat = new pComponents.pLabel();
            this.lblName = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.lblOpenDailyReportDate = new pComponents.pLabel();
            this.dtpOpenDailyReportDate = new pComponents.pSpecialDateTimePicker();
            this.lblOpenMonthlyReportDate = new pComponents.pLabel();
            this.dtpOpenMonthlyReportDate = new pComponents.pSpecialDateTimePicker();
            this.cmbDomainName = new pComponents.pComboBox();
            this.lblDomainName = new pComponents.pLabel();
            this.txtDeliveryLoginName = new pComponents.pTextBox();
            this.lblDeliveryLoginName = new pComponents.pLabel();
            this.txtDeliveryPassword = new pComponents.pTextBox();
            this.lblDeliveryPassword = new pComponents.pLabel();
            this.txtDeliveryFolder = new pComponents.pTextBox();
            this.lblDeliveryFolder = new pComponents.pLabel();
            this.lblPartner = new pComponents.pLabel();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.tsbPartner = new System.Windows.Forms.ToolStripDropDownButton();
            this.InsertPartnerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AssignToPartnerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbPartnerName = new pComponents.pMultiColumnCombo();
            this.lblOnlineStorage = new pComponents.pLabel();
            this.cmbOnlineStorage = new pComponents.pMultiColumnCombo();
            this.tsOnlineStorage = new pComponents.pToolStrip();
            this.tsbOnlineStorage = new System.Windows.Forms.ToolStripDropDownButton();
            this.InsertOnlineStorageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AssignOnlineStorageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.tsOnlineStorage.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 299);
            this.pPanel1.Size = new System.Drawing.Size(557, 36);
            this.pPanel1.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(357, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // dtpLastDeliveryMonat
            // 
            this.dtpLastDeliveryMonat.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpLastDeliveryMonat.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpLastDeliveryMonat.Location = new System.Drawing.Point(12, 264);
            this.dtpLastDeliveryMonat.Name = "dtpLastDeliveryMonat";
            this.dtpLastDeliveryMonat.Size = new System.Drawing.Size(96, 22);
            this.dtpLastDeliveryMonat.TabIndex = 8;
            this.dtpLastDeliveryMonat.UseShortTimeFormat = false;
            this.dtpLastDeliveryMonat.Value = -1;
            // 
            // lblLastDeliveryMonat
            // 
            this.lblLastDeliveryMonat.AutoSize = true;
            this.lblLastDeliveryMonat.Int1 = 0;
            this.lblLastDeliveryMonat.Location = new System.Drawing.Point(12, 242);
            this.lblLastDeliveryMonat.Name = "lblLastDeliveryMonat";
            this.lblLastDeliveryMonat.pText1 = "";
            this.lblLastDeliveryMonat.pText2 = "";
            this.lblLastDeliveryMonat.pText3 = "";
            this.lblLastDeliveryMonat.Size = new System.Drawing.Size(151, 19);
            this.lblLastDeliveryMonat.TabIndex = 123;
            this.lblLastDeliveryMonat.Text = Const.cLastDeliveryMonat;
            this.lblLastDeliveryMonat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLastDeliveryMonat.UseCompatibleTextRendering = true;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(12, 9);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(98, 19);
            this.lblName.TabIndex = 124;
            this.lblName.Text = Const.cName;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Location = new System.Drawing.Point(12, 31);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.pAllowNegative = false;
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(263, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            // 
            // lblOpenDailyReportDate
            // 
            this.lblOpenDailyReportDate.AutoSize = true;
            this.lblOpenDailyReportDate.Int1 = 0;
            this.lblOpenDailyReportDate.Location = new System.Drawing.Point(181, 242);
            this.lblOpenDailyReportDate.Name = "lblOpenDailyReportDate";
            this.lblOpenDailyReportDate.pText1 = "";
            this.lblOpenDailyReportDate.pText2 = "";
            this.lblOpenDailyReportDate.pText3 = "";
            this.lblOpenDailyReportDate.Size = new System.Drawing.Size(152, 19);
            this.lblOpenDailyReportDate.TabIndex = 123;
            this.lblOpenDailyReportDate.Text = Const.cOpenDailyReportDate;
            this.lblOpenDailyReportDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOpenDailyReportDate.UseCompatibleTextRendering = true;
            // 
            // dtpOpenDailyReportDate
            // 
            this.dtpOpenDailyReportDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpOpenDailyReportDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpOpenDailyReportDate.Location = new System.Drawing.Point(181, 264);
            this.dtpOpenDailyReportDate.Name = "dtpOpenDailyReportDate";
            this.dtpOpenDailyReportDate.Size = new System.Drawing.Size(96, 22);
            this.dtpOpenDailyReportDate.TabIndex = 9;
            this.dtpOpenDailyReportDate.UseShortTimeFormat = false;
            this.dtpOpenDailyReportDate.Value = -1;
            // 
            // lblOpenMonthlyReportDate
            // 
            this.lblOpenMonthlyReportDate.AutoSize = true;
            this.lblOpenMonthlyReportDate.Int1 = 0;
            this.lblOpenMonthlyReportDate.Location = new System.Drawing.Point(350, 242);
            this.lblOpenMonthlyReportDate.Name = "lblOpenMonthlyReportDate";
            this.lblOpenMonthlyReportDate.pText1 = "";
            this.lblOpenMonthlyReportDate.pText2 = "";
            this.lblOpenMonthlyReportDate.pText3 = "";
            this.lblOpenMonthlyReportDate.Size = new System.Drawing.Size(143, 19);
            this.lblOpenMonthlyReportDate.TabIndex = 123;
            this.lblOpenMonthlyReportDate.Text = Const.cOpenMonthlyReportDate;
            this.lblOpenMonthlyReportDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOpenMonthlyReportDate.UseCompatibleTextRendering = true;
            // 
            // dtpOpenMonthlyReportDate
            // 
            this.dtpOpenMonthlyReportDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpOpenMonthlyReportDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpOpenMonthlyReportDate.Location = new System.Drawing.Point(350, 264);
            this.dtpOpenMonthlyReportDate.Name = "dtpOpenMonthlyReportDate";
            this.dtpOpenMonthlyReportDate.Size = new System.Drawing.Size(96, 22);
            this.dtpOpenMonthlyReportDate.TabIndex = 10;
            this.dtpOpenMonthlyReportDate.UseShortTimeFormat = false;
            this.dtpOpenMonthlyReportDate.Value = -1;
            // 
            // cmbDomainName
            // 
            this.cmbDomainName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDomainName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDomainName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDomainName.FormattingEnabled = true;
            this.cmbDomainName.Location = new System.Drawing.Point(281, 31);
            this.cmbDomainName.Name = "cmbDomainName";
            this.cmbDomainName.Size = new System.Drawing.Size(263, 22);
            this.cmbDomainName.TabIndex = 1;
            this.cmbDomainName.TranslateIt = false;
            // 
            // lblDomainName
            // 
            this.lblDomainName.AutoSize = true;
            this.lblDomainName.Int1 = 0;
            this.lblDomainName.Location = new System.Drawing.Point(281, 9);
            this.lblDomainName.Name = "lblDomainName";
            this.lblDomainName.pText1 = "";
            this.lblDomainName.pText2 = "";
            this.lblDomainName.pText3 = "";
            this.lblDomainName.Size = new System.Drawing.Size(81, 19);
            this.lblDomainName.TabIndex = 124;
            this.lblDomainName.Text = "DomainName";
            this.lblDomainName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDomainName.UseCompatibleTextRendering = true;
            // 
            // txtDeliveryLoginName
            // 
            this.txtDeliveryLoginName.BackColor = System.Drawing.Color.White;
            this.txtDeliveryLoginName.DefaultValue = double.NaN;
            this.txtDeliveryLoginName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDeliveryLoginName.Location = new System.Drawing.Point(12, 92);
            this.txtDeliveryLoginName.MaxLength = 255;
            this.txtDeliveryLoginName.Name = "txtDeliveryLoginName";
            this.txtDeliveryLoginName.pAllowNegative = false;
            this.txtDeliveryLoginName.pColor = System.Drawing.Color.White;
            this.txtDeliveryLoginName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDeliveryLoginName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtDeliveryLoginName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDeliveryLoginName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtDeliveryLoginName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDeliveryLoginName.pText1 = "";
            this.txtDeliveryLoginName.pText2 = "";
            this.txtDeliveryLoginName.pText3 = "";
            this.txtDeliveryLoginName.pType = TEditType.etText;
            this.txtDeliveryLoginName.Size = new System.Drawing.Size(263, 22);
            this.txtDeliveryLoginName.TabIndex = 2;
            this.txtDeliveryLoginName.Value = "";
            // 
            // lblDeliveryLoginName
            // 
            this.lblDeliveryLoginName.AutoSize = true;
            this.lblDeliveryLoginName.Int1 = 0;
            this.lblDeliveryLoginName.Location = new System.Drawing.Point(12, 70);
            this.lblDeliveryLoginName.Name = "lblDeliveryLoginName";
            this.lblDeliveryLoginName.pText1 = "";
            this.lblDeliveryLoginName.pText2 = "";
            this.lblDeliveryLoginName.pText3 = "";
            this.lblDeliveryLoginName.Size = new System.Drawing.Size(134, 19);
            this.lblDeliveryLoginName.TabIndex = 124;
            this.lblDeliveryLoginName.Text = Const.cDeliveryLoginName;
            this.lblDeliveryLoginName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeliveryLoginName.UseCompatibleTextRendering = true;
            // 
            // txtDeliveryPassword
            // 
            this.txtDeliveryPassword.BackColor = System.Drawing.Color.White;
            this.txtDeliveryPassword.DefaultValue = double.NaN;
            this.txtDeliveryPassword.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDeliveryPassword.Location = new System.Drawing.Point(281, 92);
            this.txtDeliveryPassword.MaxLength = 255;
            this.txtDeliveryPassword.Name = "txtDeliveryPassword";
            this.txtDeliveryPassword.pAllowNegative = false;
            this.txtDeliveryPassword.pColor = System.Drawing.Color.White;
            this.txtDeliveryPassword.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDeliveryPassword.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtDeliveryPassword.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDeliveryPassword.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtDeliveryPassword.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDeliveryPassword.pText1 = "";
            this.txtDeliveryPassword.pText2 = "";
            this.txtDeliveryPassword.pText3 = "";
            this.txtDeliveryPassword.pType = TEditType.etText;
            this.txtDeliveryPassword.Size = new System.Drawing.Size(263, 22);
            this.txtDeliveryPassword.TabIndex = 3;
            this.txtDeliveryPassword.Value = "";
            // 
            // lblDeliveryPassword
            // 
            this.lblDeliveryPassword.AutoSize = true;
            this.lblDeliveryPassword.Int1 = 0;
            this.lblDeliveryPassword.Location = new System.Drawing.Point(281, 70);
            this.lblDeliveryPassword.Name = "lblDeliveryPassword";
            this.lblDeliveryPassword.pText1 = "";
            this.lblDeliveryPassword.pText2 = "";
            this.lblDeliveryPassword.pText3 = "";
            this.lblDeliveryPassword.Size = new System.Drawing.Size(145, 19);
            this.lblDeliveryPassword.TabIndex = 124;
            this.lblDeliveryPassword.Text = Const.cDeliveryPassword;
            this.lblDeliveryPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeliveryPassword.UseCompatibleTextRendering = true;
            // 
            // txtDeliveryFolder
            // 
            this.txtDeliveryFolder.BackColor = System.Drawing.Color.White;
            this.txtDeliveryFolder.DefaultValue = double.NaN;
            this.txtDeliveryFolder.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDeliveryFolder.Location = new System.Drawing.Point(12, 148);
            this.txtDeliveryFolder.MaxLength = 255;
            this.txtDeliveryFolder.Name = "txtDeliveryFolder";
            this.txtDeliveryFolder.pAllowNegative = false;
            this.txtDeliveryFolder.pColor = System.Drawing.Color.White;
            this.txtDeliveryFolder.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDeliveryFolder.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtDeliveryFolder.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDeliveryFolder.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtDeliveryFolder.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDeliveryFolder.pText1 = "";
            this.txtDeliveryFolder.pText2 = "";
            this.txtDeliveryFolder.pText3 = "";
            this.txtDeliveryFolder.pType = TEditType.etText;
            this.txtDeliveryFolder.Size = new System.Drawing.Size(263, 22);
            this.txtDeliveryFolder.TabIndex = 4;
            this.txtDeliveryFolder.Value = "";
            // 
            // lblDeliveryFolder
            // 
            this.lblDeliveryFolder.AutoSize = true;
            this.lblDeliveryFolder.Int1 = 0;
            this.lblDeliveryFolder.Location = new System.Drawing.Point(12, 126);
            this.lblDeliveryFolder.Name = "lblDeliveryFolder";
            this.lblDeliveryFolder.pText1 = "";
            this.lblDeliveryFolder.pText2 = "";
            this.lblDeliveryFolder.pText3 = "";
            this.lblDeliveryFolder.Size = new System.Drawing.Size(129, 19);
            this.lblDeliveryFolder.TabIndex = 124;
            this.lblDeliveryFolder.Text = Const.cDeliveryFolder;
            this.lblDeliveryFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeliveryFolder.UseCompatibleTextRendering = true;
            // 
            // lblPartner
            // 
            this.lblPartner.AutoSize = true;
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(12, 185);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(140, 19);
            this.lblPartner.TabIndex = 124;
            this.lblPartner.Text = Const.cPartnerID;
            this.lblPartner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPartner});
            this.pToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip1.Location = new System.Drawing.Point(520, 207);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Size = new System.Drawing.Size(32, 44);
            this.pToolStrip1.TabIndex = 7;
            this.pToolStrip1.Text = "pToolStrip1";
            this.pToolStrip1.Click += new System.EventHandler(this.cmsPartner_Opening);
            // 
            // tsbPartner
            // 
            this.tsbPartner.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPartner.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InsertPartnerToolStripMenuItem,
            this.AssignToPartnerToolStripMenuItem});
            this.tsbPartner.Image = ((System.Drawing.Image)(resources.GetObject("tsbPartner.Image")));
            this.tsbPartner.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPartner.Name = "tsbPartner";
            this.tsbPartner.ShowDropDownArrow = false;
            this.tsbPartner.Size = new System.Drawing.Size(30, 20);
            // 
            // InsertPartnerToolStripMenuItem
            // 
            this.InsertPartnerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("InsertPartnerToolStripMenuItem.Image")));
            this.InsertPartnerToolStripMenuItem.Name = "InsertPartnerToolStripMenuItem";
            this.InsertPartnerToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.InsertPartnerToolStripMenuItem.Text = Const.cNew;
            this.InsertPartnerToolStripMenuItem.Click += new System.EventHandler(this.AssignOrInsertPartner_Click);
            // 
            // AssignToPartnerToolStripMenuItem
            // 
            this.AssignToPartnerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("AssignToPartnerToolStripMenuItem.Image")));
            this.AssignToPartnerToolStripMenuItem.Name = "AssignToPartnerToolStripMenuItem";
            this.AssignToPartnerToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.AssignToPartnerToolStripMenuItem.Text = Const.cEdit;
            this.AssignToPartnerToolStripMenuItem.Click += new System.EventHandler(this.AssignOrInsertPartner_Click);
            // 
            // cmbPartnerName
            // 
            this.cmbPartnerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPartnerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPartnerName.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbPartnerName.columnNames")));
            this.cmbPartnerName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbPartnerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartnerName.FormattingEnabled = true;
            this.cmbPartnerName.Location = new System.Drawing.Point(12, 207);
            this.cmbPartnerName.Name = "cmbPartnerName";
            this.cmbPartnerName.Size = new System.Drawing.Size(505, 23);
            this.cmbPartnerName.TabIndex = 6;
            // 
            // lblOnlineStorage
            // 
            this.lblOnlineStorage.AutoSize = true;
            this.lblOnlineStorage.Int1 = 0;
            this.lblOnlineStorage.Location = new System.Drawing.Point(281, 126);
            this.lblOnlineStorage.Name = "lblOnlineStorage";
            this.lblOnlineStorage.pText1 = "";
            this.lblOnlineStorage.pText2 = "";
            this.lblOnlineStorage.pText3 = "";
            this.lblOnlineStorage.Size = new System.Drawing.Size(81, 19);
            this.lblOnlineStorage.TabIndex = 124;
            this.lblOnlineStorage.Text = Const.cTableOnlineStorageProvider;
            this.lblOnlineStorage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOnlineStorage.UseCompatibleTextRendering = true;
            // 
            // cmbOnlineStorage
            // 
            this.cmbOnlineStorage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbOnlineStorage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbOnlineStorage.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbOnlineStorage.columnNames")));
            this.cmbOnlineStorage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbOnlineStorage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOnlineStorage.FormattingEnabled = true;
            this.cmbOnlineStorage.Location = new System.Drawing.Point(281, 148);
            this.cmbOnlineStorage.Name = "cmbOnlineStorage";
            this.cmbOnlineStorage.Size = new System.Drawing.Size(236, 23);
            this.cmbOnlineStorage.TabIndex = 6;
            // 
            // tsOnlineStorage
            // 
            this.tsOnlineStorage.BackColor = System.Drawing.Color.Transparent;
            this.tsOnlineStorage.Dock = System.Windows.Forms.DockStyle.None;
            this.tsOnlineStorage.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tsOnlineStorage.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsOnlineStorage.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsOnlineStorage.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOnlineStorage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOnlineStorage});
            this.tsOnlineStorage.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsOnlineStorage.Location = new System.Drawing.Point(520, 148);
            this.tsOnlineStorage.Name = "tsOnlineStorage";
            this.tsOnlineStorage.Size = new System.Drawing.Size(21, 25);
            this.tsOnlineStorage.TabIndex = 7;
            this.tsOnlineStorage.Text = "pToolStrip1";
            this.tsOnlineStorage.Click += new System.EventHandler(this.cmsOnlineStorage_Opening);
            // 
            // tsbOnlineStorage
            // 
            this.tsbOnlineStorage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOnlineStorage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InsertOnlineStorageToolStripMenuItem,
            this.AssignOnlineStorageToolStripMenuItem});
            this.tsbOnlineStorage.Image = ((System.Drawing.Image)(resources.GetObject("tsbOnlineStorage.Image")));
            this.tsbOnlineStorage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOnlineStorage.Name = "tsbOnlineStorage";
            this.tsbOnlineStorage.ShowDropDownArrow = false;
            this.tsbOnlineStorage.Size = new System.Drawing.Size(19, 20);
            // 
            // InsertOnlineStorageToolStripMenuItem
            // 
            this.InsertOnlineStorageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("InsertOnlineStorageToolStripMenuItem.Image")));
            this.InsertOnlineStorageToolStripMenuItem.Name = "InsertOnlineStorageToolStripMenuItem";
            this.InsertOnlineStorageToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.InsertOnlineStorageToolStripMenuItem.Text = Const.cNew;
            this.InsertOnlineStorageToolStripMenuItem.Click += new System.EventHandler(this.AssignOrInsertOnlineStorage_Click);
            // 
            // AssignOnlineStorageToolStripMenuItem
            // 
            this.AssignOnlineStorageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("AssignOnlineStorageToolStripMenuItem.Image")));
            this.AssignOnlineStorageToolStripMenuItem.Name = "AssignOnlineStorageToolStripMenuItem";
            this.AssignOnlineStorageToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.AssignOnlineStorageToolStripMenuItem.Text = Const.cEdit;
            this.AssignOnlineStorageToolStripMenuItem.Click += new System.EventHandler(this.AssignOrInsertOnlineStorage_Click);
            // 
            // dlgContractDomainName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(557, 335);
            this.ControlBox = true;
            this.Controls.Add(this.cmbOnlineStorage);
            this.Controls.Add(this.cmbPartnerName);
            this.Controls.Add(this.tsOnlineStorage);
            this.Controls.Add(this.pToolStrip1);
            this.Controls.Add(this.cmbDomainName);
            this.Controls.Add(this.dtpOpenMonthlyReportDate);
            this.Controls.Add(this.lblOpenMonthlyReportDate);
            this.Controls.Add(this.dtpOpenDailyReportDate);
            this.Controls.Add(this.lblOpenDailyReportDate);
            this.Controls.Add(this.dtpLastDeliveryMonat);
            this.Controls.Add(this.lblLastDeliveryMonat);
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.lblOnlineStorage);
            this.Controls.Add(this.lblDomainName);
            this.Controls.Add(this.lblDeliveryFolder);
            this.Controls.Add(this.txtDeliveryFolder);
            this.Controls.Add(this.lblDeliveryPassword);
            this.Controls.Add(this.txtDeliveryPassword);
            this.Controls.Add(this.lblDeliveryLoginName);
            this.Controls.Add(this.txtDeliveryLoginName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Name = "dlgContractDomainName";
            this.Text = Const.cTableContractDomainName;
            this.Load += new System.EventHandler(this.dlgDescription_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtDeliveryLoginName, 0);
            this.Controls.SetChildIndex(this.lblDeliveryLoginName, 0);
            this.Controls.SetChildIndex(this.txtDeliveryPassword, 0);
            this.Controls.SetChildIndex(this.lblDeliveryPassword, 0);
            this.Controls.SetChildIndex(this.txtDeliveryFolder, 0);
            this.Controls.SetChildIndex(this.lblDeliveryFolder, 0);
            this.Controls.SetChildIndex(this.lblDomainName, 0);
            this.Controls.SetChildIndex(this.lblOnlineStorage, 0);
            this.Controls.SetChildIndex(this.lblPartner, 0);
            this.Controls.SetChildIndex(this.lblLastDeliveryMonat, 0);
            this.Controls.SetChildIndex(this.dtpLastDeliveryMonat, 0);
            this.Controls.SetChildIndex(this.lblOpenDailyReportDate, 0);
            this.Controls.SetChildIndex(this.dtpOpenDailyReportDate, 0);
            this.Controls.SetChildIndex(this.lblOpenMonthlyReportDate, 0);
            this.Controls.SetChildIndex(this.dtpOpenMonthlyReportDate, 0);
            this.Controls.SetChildIndex(this.cmbDomainName, 0);
            this.Controls.SetChildIndex(this.pToolStrip1, 0);
            this.Controls.SetChildIndex(this.tsOnlineStorage, 0);
            this.Controls.SetChildIndex(this.cmbPartnerName, 0);
            this.Controls.SetChildIndex(this.cmbOnlineStorage, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.tsOnlineStorage.ResumeLayout(false);
            this.tsOnlineStorage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
