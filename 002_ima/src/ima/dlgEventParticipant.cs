/*
 * Edits or creates one eventparticipant row. Setup fills the participant and reply combos and, for
 * an existing record, loads the row into them through SetupFields. Choosing a participant refills
 * the partner combo with a filter built from that participant's ID, and the fillingCombos flag
 * stops this refill while the code fills combos itself. btnOK_Click writes the row in
 * DBUtils.dbTransaction and then commits or rolls back. btnParticipant_Click opens dlgPartner to
 * add a person, or to edit the locked selected person, and then reloads both combos.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Repository;
using pComponents;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgEventParticipant : dlgBase
    {
        /// <summary>
        /// True while the code fills or selects combos, so cbParticipant_SelectedValueChanged
        /// neither refills cbPartner nor toggles btnPartnerAdd during those fills.
        /// </summary>
        private bool fillingCombos = false;

        public dlgEventParticipant()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 on success and -1 when the row query reports a non-zero result or any
        /// exception is thrown; id -1 means a new record, which keeps the default reply and selects
        /// no participant.
        /// </summary>
        public int Setup(int id)
        {
            fillingCombos = true;

            try
            {
                this.recID = id;

                //cbParticipant
                Functions.FillCombo(this.cbParticipant, "select ID AS _ID,LastName AS _LastName,FirstName from person order by _LastName,FirstName", "ima", "dlgSendEmails.deParticipant_SelectedSetEvent", false, true);

                //cbReplyTo
                SysEnums.Fill_ProjectParticipantReply(this.cbReplyTo, false, false);

                // Default for new records; SetupFields replaces it only when the stored ReplyTo is
                // not null.
                Functions.SetComboValueString(this.cbReplyTo, SysEnums.seProjectParticipantReply.ppr_noreply.ToString());
                
                if (this.recID != -1)
                {
                    var ds = DBUtils.GetDataSet("select * from eventparticipant where ID=" + this.recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    // A non-zero result from the query ends setup with -1.
                    if (ds.BasePackage.Result != 0)
                        return -1;

                    //use the first row of the dataset to read the participant data
                    DataRow dr = ds.dataSet.Tables[0].Rows[0];
                    // If the ID matches no row, Rows[0] throws and the catch returns -1.
                    this.SetupFields(dr);
                }

                // Cleared only after SetupFields, so selecting the stored participant does not let
                // the handler refill cbPartner over the spoof person just loaded.
                this.fillingCombos = false;

                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("Exception in dlgEventParticipant.Setup: " + e.Message);

                this.fillingCombos = false;

                return -1;
            }
        }

        /// <summary>
        /// Maps IDPerson to cbParticipant, ReplyTo (a DB integer turned into the enum name) to
        /// cbReplyTo, and IDPersonSpoof to cbPartner; cbPartner is filled here only when a spoof
        /// person is stored.
        /// </summary>
        private void SetupFields(DataRow dr)
        {
            Functions.SetComboValue(this.cbParticipant, dr["IDPerson"]);

            if (dr["ReplyTo"] != System.DBNull.Value)
                Functions.SetComboValueString(this.cbReplyTo, SysEnums.seProjectParticipantReply_getEnumValue(Convert.ToInt32(dr["ReplyTo"])).ToString());

            if (dr["IDPersonSpoof"] != System.DBNull.Value)
            {
                // The filter argument is the name plus the participant ID in brackets, e.g.
                // participant 42 gives "dlgSendEmails.deParticipant_SelectedSetEvent(42)".
                Functions.FillCombo(this.cbPartner, "Select ID AS _ID,LastName AS _LastName,FirstName AS _FirstName from person", "ima",
                    string.Format("dlgSendEmails.deParticipant_SelectedSetEvent{0}", string.Concat("(", Functions.ComboSelValue(this.cbParticipant), ")")), false, true);
                Functions.SetComboValue(this.cbPartner, dr["IDPersonSpoof"]);
            }
        }

        private void dlgEventParticipant_Load(object sender, EventArgs e)
        {
            // recID and copyID must be set, through Setup or by the caller, before the dialog is
            // shown.
            SetTitle(recID, copyID);
            this.cbParticipant.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A value below 1 counts as no participant chosen.
            if (Functions.ComboSelValue(this.cbParticipant) < 1)
            {
                DialogResult result = gf.pMessage("The participant is mandatory.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                this.cbParticipant.Focus();
                return;
            }

            var cmd = (DbCommand)null;

            // recID -1 means insert; any other value updates that ID, and only an insert records
            // InsertedBy.
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "update eventparticipant set IDPerson=@IDPerson,IDPersonSpoof=@IDPersonSpoof,IDProject=@IDProject,ReplyTo=@ReplyTo where ID=" + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "insert into eventparticipant (InsertedBy,IDPerson,IDPersonSpoof,IDProject,ReplyTo) VALUES (@InsertedBy,@IDPerson,@IDPersonSpoof,@IDProject,@ReplyTo)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@InsertedBy", GV.gv.UserData.ID));
            }

            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IDPerson", Functions.ComboSelValue(this.cbParticipant)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IDPersonSpoof", Functions.ComboSelValue(this.cbPartner)));
            // projectID stays -1 unless the caller sets it.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IDProject", this.projectID));

            // Parses the combo's string back into the enum name that Setup and SetupFields put
            // there, then getDBvalue turns it into the stored integer.
            var ppr = (SysEnums.seProjectParticipantReply)Enum.Parse(typeof(SysEnums.seProjectParticipantReply), Functions.ComboSelValueStr(this.cbReplyTo));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ReplyTo", SysEnums.seProjectParticipantReply_getDBvalue(ppr)));

            try
            {
                cmd.Transaction = DBUtils.dbTransaction;
                // Runs inside the shared transaction; for an insert, recID then takes the key from
                // ReturnPK, so the caller can read the new ID after OK.
                int nrRecords = cmd.ExecuteNonQuery();

                //if this is a new record, read the new ID
                if (recID == -1)
                    recID = DBUtils.ReturnPK("EventParticipant", "ID");

                TBaseStruct result = DBUtils.Commit(this.Name + ".btnOK_Click");
                // Set only after Commit returns, so on an exception the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                // The failure is only logged, and the user sees no message.
                TBaseStruct err = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Exception in dlgEventParticipant.OK: " + exc.Message);
            }
        }
        /// <summary>
        /// Refills cbPartner filtered by the newly chosen participant, and enables the edit button
        /// only for a positive selection.
        /// </summary>
        private void cbParticipant_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!fillingCombos)
            {
                Functions.FillCombo(this.cbPartner, "Select ID AS _ID,LastName AS _LastName,FirstName AS _FirstName from person", "ima",
                    string.Format("dlgSendEmails.deParticipant_SelectedSetEvent{0}", string.Concat("(", Functions.ComboSelValue(this.cbParticipant), ")")), false, true);
                
                btnPartnerAdd.Enabled = (Functions.ComboSelValue(this.cbParticipant) > 0);
            }

        }

        /// <summary>
        /// Shared by both buttons: btnPartner opens dlgPartner with -1 to add a person, while
        /// btnPartnerAdd locks and edits the selected person and does nothing if that record is
        /// already locked.
        /// </summary>
        private void btnParticipant_Click(object sender, EventArgs e)
        {
            dlgPartner dlg = new dlgPartner();

            //retain the selections of the two combos
            var sel = Functions.ComboSelValue(this.cbParticipant);
            // Kept so the partner selection can be restored after the reload.
            var spoof = Functions.ComboSelValue(this.cbPartner);

            try
            {
                // Turned off for the time of the nested dialog and set back in finally.
                this.SyncGrid = false;

                int recID = -1; //edit the selected person only if this is clicked

                if (sender == this.btnPartnerAdd)
                {
                    // This return still runs the finally block.
                    if (Locking.IsRecordLocked("person", sel))
                        return;
                    Locking.LockRecord("person", sel);
                    recID = sel;
                }

                // 0 shows the dialog, -2 means the combined name is too long, and any other value
                // shows the generic insert error.
                int result = dlg.Setup(recID);

                if (result == 0)
                {
                    DialogResult dresult = dlg.ShowDialog();

                    //////////////////////////////////////////////////////////////////////////////////////////////////////////
                    //reload the combo, regardless if this was an update or an insert, reset the selection
                    this.fillingCombos = true;
                    // The reload runs whatever the dialog result is, and fillingCombos keeps the
                    // handler quiet while dlg.recID is selected.
                    Functions.FillCombo(this.cbParticipant, "select ID AS _ID,LastName AS _LastName,FirstName from person order by _LastName,FirstName", "ima", "dlgSendEmails.deParticipant_SelectedSetEvent", false, true);

                    Functions.SetComboValue(this.cbParticipant, dlg.recID);

                    // Filtered by dlg.recID rather than by the previous selection.
                    Functions.FillCombo(this.cbPartner, "Select ID AS _ID,LastName AS _LastName,FirstName AS _FirstName from person", "ima",
                        string.Format("dlgSendEmails.deParticipant_SelectedSetEvent{0}", string.Concat("(", dlg.recID, ")")), false, true);

                    Functions.SetComboValue(this.cbPartner, spoof);

                    this.fillingCombos = false;
                }
                else
                {
                    if(result == -2)
                    {
                        gf.pMessage("The length of the concatenated name is too big, shorten LastName, FirstName or MiddleName.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        
                    }
                    else
                        Functions.ShowInsertError();
                }
            }
            catch (Exception exc)
            {
                gf.pMessage(ima.Properties.Resources.SystemError, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Exception in dlgEventParticipant.btnParticipant_Click: " + exc.Message);
            }
            finally
            {
                // Unlocks the person selected in cbParticipant at this point, after any reload.
                bool result = Locking.UnlockOwnRecord("person", Functions.ComboSelValue(this.cbParticipant));
                this.SyncGrid = true;
                // Runs on every path, including the early return for a locked record.
                dlg.Dispose();
            }
        }
    }
}
