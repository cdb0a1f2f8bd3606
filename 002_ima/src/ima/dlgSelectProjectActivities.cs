/*
 * Lets the user pick a master activity for one system-activity record of a project, and saves that
 * choice. The caller sets projectID and calls Setup before showing the dialog. Setup fills the
 * combo with master activities of the given project type and, when editing, selects the stored
 * one. OK writes an insert or an update inside one transaction and sets DialogResult only after
 * the commit succeeds. New and Edit open dlgProjectActivities to maintain the master list, then
 * reload the combo and select the result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Utils;
using Repository;
using System.Data.Common;
using DatabaseUtils;

using System.Threading;

namespace ima
{
    /// <summary>
    /// Dialog for selecting the activity type of a project.
    /// </summary>
    public partial class dlgSelectProjectActivities : dlgBase
    {
        /// <summary>
        /// Starts at -1, which means a new record. After a committed insert it holds the key read
        /// back by ReturnPK, so the caller can read the new id.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle on load; nothing else here reads it.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Bound as the PROJECTS_ID parameter on both insert and update, so the caller must set it
        /// before OK is pressed; otherwise it stays -1.
        /// </summary>
        public int projectID = -1;
        /// <summary>
        /// Filters the combo's master activities by type and is handed on to the child dialog.
        /// </summary>
        SysEnums.seProjectType type = SysEnums.seProjectType.pt_proj;
        /// <summary>
        /// True while Setup fills the combo, so SelectedIndexChanged does not change btnEdit's
        /// enabled state during loading.
        /// </summary>
        bool isSetting = false;
        // The tag of this dialog's commit in the log.
        private const string COMMIT = "COMMIT";

        public dlgSelectProjectActivities()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 on success. Returns -1 when the record query reports a non-zero result or
        /// anything throws.
        /// </summary>
        public int Setup(int id, SysEnums.seProjectType _type)
        {
            isSetting = true;
            type = _type;

            // Event projects get a different title and prompt text; other types keep the designer
            // text.
            if (type == SysEnums.seProjectType.pt_event) // change names in labels if activity belongs to event
            {
                this.Text = pLanguageClass.lngMain.TranslateOneValue("Vyberte typ události");
                pLabel2.Text = pLanguageClass.lngMain.TranslateOneValue("Vyberte typ události");
            }
            
            try
            {
                recID = id;

                // fill cbActivityType
                Functions.FillCombo(cbActivityType, "id", kz.colMASTER_ACTIVITY_NAME,
                    "SELECT tbMASTER_ACTIVITY.id, tbMASTER_ACTIVITY.name FROM " + kz.tbMASTER_ACTIVITY.TableName + " tbMASTER_ACTIVITY WHERE tbMASTER_ACTIVITY.type=" + SysEnums.seProjectTypeType_getDBvalue(type) + "\n" +
                    " order by tbMASTER_ACTIVITY.name, tbMASTER_ACTIVITY.ID ", false, true);
                // For a new record the combo stays as FillCombo left it.
                if (recID == -1)
                {   // new	(do not load any data, there are default values in form)						
                }
                else
                {   // edit, copy

                    Utils.Definitions.TDataSetStruct ds = new Utils.Definitions.TDataSetStruct();
                    ds = DBUtils.GetDataSet(
                        "select * from " + kz.tbSYSTEM_ACTIVITIES.TableName +
                        "  where  " + kz.tbSYSTEM_ACTIVITIES.tbSYSTEM_ACTIVITIES.ID + "=" + recID.ToString(),
                        DBUtils.CustomCommandTimeOut_Lock);

                    // Only the first row is used. If the table has no rows, Rows[0] throws and the
                    // catch returns -1.
                    if (0 == ds.BasePackage.Result)
                    {
                        DataRow dr = ds.dataSet.Tables[0].Rows[0];
                        FillControls(dr);
                    }
                    else return -1;
                }
                isSetting = false;
                return 0;
            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA(" ERROR " + exc.Message);
                isSetting = false;
                return -1;
            }
        }


        /// <summary>
        /// Selects the combo entry whose value matches the row's MASTER_ACTIVITY_ID.
        /// </summary>
        void FillControls(DataRow drSystemActivity)
        {
            Functions.SetComboValue(cbActivityType, drSystemActivity[kz.colMASTER_ACTIVITY_ID]);
        }

        #region EventHandlers
        private void dlgSelectProjectActivities_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            cbActivityType.Focus();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A value below 1, such as no selection, is rejected with a warning and the dialog
            // stays open.
            if (Functions.ComboSelValue(cbActivityType) < 1)
            {
                DialogResult result = gf.pMessage("Neplatný výběr aktivity", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cbActivityType.Focus();
                return;
            }

            DbCommand sqlcmd = null;
            // recID picks the statement. With recID 12 the row with id 12 is updated; with -1 a
            // new row is inserted with C_LOCKED set to -1.
            if (recID != -1)
            {   // update
                sqlcmd = DBUtils.CommandUpdate();
                sqlcmd.CommandText =
                "update " + kz.tbSYSTEM_ACTIVITIES.TableName + " set " +
                "MASTER_ACTIVITY_ID=@" + kz.colMASTER_ACTIVITY_ID + ", " +
                "PROJECTS_ID=@" + kz.colPROJECTS + " where " +
                kz.tbSYSTEM_ACTIVITIES.tbSYSTEM_ACTIVITIES.ID + "=" + recID.ToString();
            }
            else
            {   // insert
                sqlcmd = DBUtils.CommandInsert();
                sqlcmd.CommandText =
                "insert into " + kz.tbSYSTEM_ACTIVITIES.TableName + " (C_LOCKED, MASTER_ACTIVITY_ID, PROJECTS_ID) values " +
                "(-1, @" + kz.colMASTER_ACTIVITY_ID + ", @" + kz.colPROJECTS + ")";
            }
            // setup parameters
            sqlcmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@" + kz.colMASTER_ACTIVITY_ID, Functions.ComboSelValue(cbActivityType)));
            sqlcmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@" + kz.colPROJECTS, projectID));

            // recID is saved so a failed save can restore it. Without this, a retry after a failed
            // insert would try to update a row that does not exist.
            int origRecID = recID;
            try
            {
                DBUtils.BeginTransaction();
                sqlcmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int res = sqlcmd.ExecuteNonQuery();
                // The new key is read inside the same transaction, before the commit.
                if (recID == -1)
                {   // get ID of added system activity if new record is inserted
                    recID = DBUtils.ReturnPK(kz.tbSYSTEM_ACTIVITIES.TableName, kz.tbSYSTEM_ACTIVITIES.tbSYSTEM_ACTIVITIES.ID);
                }
                // The commit is tagged with the form name and COMMIT. A non-zero result is thrown
                // so the rollback path runs.
                Utils.Definitions.TBaseStruct cmres = DBUtils.Commit(this.Name + "/" + COMMIT);
                if (0 != cmres.Result)
                    throw new Exception(cmres.LogMessage);

                // Save for use out of the function
                DialogResult = DialogResult.OK;
                
            }
            catch (Exception exc)
            {
                // DialogResult is not set here, so the dialog stays open and the user can retry.
                Utils.Definitions.TBaseStruct rollres = DBUtils.Rollback();
                recID = origRecID;
                FileUtils.WriteInLogIMA(" ERROR " + exc.Message);
                gf.pMessage(GV.gv.ErrorWriteData, MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
            }                        
        }

        #endregion

        #region Controls events
        /// name:btnEditNew_Click
        /// Description: Event handler function of Edit and New buttons.
        ///              Shows dialog of system activity
        ///

        private void btnEditNew_Click(Object sender, System.EventArgs e)
        {            
            // The lock is taken on the master activity table, using the id currently selected in
            // the combo.
            string lockTable = kz.tbMASTER_ACTIVITY.TableName;
            int masterActivityID = Functions.ComboSelValue(cbActivityType);
            dlgProjectActivities dlgSystemActivity = new dlgProjectActivities();
            try
            {
                // SyncGrid is turned off while the child dialog is open and turned back on in
                // finally.
                SyncGrid = false;
                int setRecID = -1;
                // Edit returns quietly if the record is already locked; finally still runs.
                if (sender == (object)btnEdit)
                {
                    // Lock
                    if (Locking.IsRecordLocked(lockTable, masterActivityID))
                        return;

                    // Edit locks the record and passes its id to the child dialog; New passes -1.
                    Locking.LockRecord(lockTable, masterActivityID);
                    setRecID = masterActivityID;
                }
                // Setup form
                if (dlgSystemActivity.Setup(setRecID, type) == 0)
                {
                    // Show dialog
                    DialogResult dr = dlgSystemActivity.ShowDialog();
                    // Only on OK is the combo reloaded and the child's recID selected, so a newly
                    // created activity becomes the selection.
                    if (dlgSystemActivity.DialogResult == DialogResult.OK)
                    {
                        // Reload activity types
                        Functions.FillCombo(cbActivityType, "id", kz.colMASTER_ACTIVITY_NAME,
                    "SELECT tbMASTER_ACTIVITY.id, tbMASTER_ACTIVITY.name FROM " + kz.tbMASTER_ACTIVITY.TableName + " tbMASTER_ACTIVITY WHERE tbMASTER_ACTIVITY.type=" + SysEnums.seProjectTypeType_getDBvalue(type) + "\n" +
                    " order by tbMASTER_ACTIVITY.name, tbMASTER_ACTIVITY.ID ", false, true);

                        Functions.SetComboValue(cbActivityType, dlgSystemActivity.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult dr = gf.pMessage("", MessageBoxButtons.OK, MessageBoxIcon.Stop, ""); 
                FileUtils.WriteInLogIMA(" ERROR " + exc.Message);
            }
            finally
            {

                // Unlocks by the child dialog's recID, not by masterActivityID. It then restores
                // SyncGrid and disposes the child dialog.
                bool unl = Locking.UnlockOwnRecord(lockTable, dlgSystemActivity.recID);
                SyncGrid = true;
                dlgSystemActivity.Dispose();                
            }
        }
        #endregion

        private void cbActivityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit is enabled only when a positive id is selected.
            if(!isSetting) btnEdit.Enabled = (Functions.ComboSelValue(cbActivityType) > 0);
        }
    }
}
