/*
 * Loads and edits the child lists of one contract record, identified by recID, in one partial part
 * of a dialog class. Each section follows the same path. A load method runs a query built from
 * recID, may post-process the rows, binds them to its grid, moves the cursor, and enables that
 * section's two buttons only when rows exist. One handler per section serves both add and edit; it
 * tells them apart by whether the sender is that section's edit button. Edit locks the row first,
 * a sub-dialog makes the change, and an OK result reloads the grid positioned on the dialog's
 * recID. SyncGrid is off while a sub-dialog is open and is set back in finally.
 */
using System;
using System.Data;
 
using System.Windows.Forms;
using MySql.Data.MySqlClient;
 
using pEnums;
using Utils;

namespace daltavo
{
    public partial class dlgContract : Repository.dlgLeftMenuBase
    {
 //-- SPOLECNOST -------------------------------------------------------------
        private void loadSPOL(int Cursor)
        {

            // The query template gets two arguments: a SQL expression for employee names built
            // from columns of alias r, and recID. Together they limit the result to the current
            // contract.
            string SQL = String.Format(GV.SQLsSecure[0],
                Functions.EmployeeNameSQL("r", "firstname", "secondname"), recID);

            global::Utils.Definitions.TDataSetStruct msData = DatabaseUtils.DBUtils.GetDataSet(SQL);
            // Result 0 counts as success. Any other value skips binding, so the grid keeps its
            // previous content, and only the log message is written.
            if (msData.BasePackage.Result == 0)
            {
                // The computed column availability_string is filled row by row in the fetched
                // DataSet before binding, so the grid shows it as ordinary data.
                foreach (DataRow row in msData.dataSet.Tables[0].Rows)
                {
                    // Null times stay empty strings. A row with only the first time shows that
                    // time followed by " - ", and a row with neither shows just " - ".
                    string timeFrom = "";
                    if (row["availableASkedBy"] != System.DBNull.Value) timeFrom = ReportCustomFunctions.MakeTime(row["availableASkedBy"]);
                    string timeTo = "";
                    if (row["availableASkedBy2"] != System.DBNull.Value)
                        timeTo = ReportCustomFunctions.MakeTime(row["availableASkedBy2"]);

                    row["availability_string"] = timeFrom + " - " + timeTo;
                }
                // Stored grid layout for this form is applied before Setup binds the new data.
                GridFunctions.GetGridProperties(cf7b4d28236a082e64827524afbcaed4d, this.Name);
                cf7b4d28236a082e64827524afbcaed4d.Setup(msData.dataSet, "VC.id", GV.gv.UserData.HeadersMultiline);
                // -1 means there is no row to return to. Otherwise, for example, loadSPOL(42)
                // after saving record 42 locates the row whose VC.id is 42.
                if (Cursor != -1) cf7b4d28236a082e64827524afbcaed4d.Locate("VC.id", Cursor);
            }
            else
            {
                FileUtils.WriteInLoobsaVel("GetDataSet - SQLsSecure[0] ERROR! - dlgContract->loadSPOL:" + msData.BasePackage.LogMessage);
            }

            // These lines run after both branches, so the buttons follow whatever the grid
            // currently holds; an empty grid disables both.
            cacaf08c9ac30706d59adfa3be0b400ba.Enabled = cf7b4d28236a082e64827524afbcaed4d.Rows.Count > 0;
            c8c3c40f00e6e671ff9e1c7f4ad782e18.Enabled = cf7b4d28236a082e64827524afbcaed4d.Rows.Count > 0;
        }

        void pcDBSPolecnost_DoubleClick(object sender, System.EventArgs e)
        {
            // Nothing opens unless the combo's selected value is 1 or more; a lower value is
            // treated as no selection and the handler returns at once.
            if ((Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115) < 1))
            {
                return;
            }

            string table = "VC";

            dlgContractOwnContact f = new dlgContractOwnContact();
            try
            {
                // Grid synchronisation stays off while the sub-dialog is open and is restored in
                // finally on every exit.
                SyncGrid = false;
                // -1 is passed to the sub-dialog's Setup when adding; only the edit-button sender
                // replaces it with the current row id.
                int columnId = -1;
                //editace
                if (sender == c8c3c40f00e6e671ff9e1c7f4ad782e18)
                {
                    // A row already locked makes the edit return silently. The return still passes
                    // through finally, so SyncGrid is restored and the dialog disposed.
                    if (Locking.IsRecordLocked(table, cf7b4d28236a082e64827524afbcaed4d.CurrentID)) return;
                    bool isLock = Locking.LockRecord(table, cf7b4d28236a082e64827524afbcaed4d.CurrentID);
                    columnId = cf7b4d28236a082e64827524afbcaed4d.CurrentID;
                }
                //nebo zadavnai
                if (f.Setup(columnId, recID) == 0)
                {
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        // The reload places the cursor on the record the dialog saved or created,
                        // taken from the dialog's recID.
                        loadSPOL(f.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception E)
            {
                // Any exception from locking, setup or the dialog is shown as a generic input
                // error and logged with its message, so it does not leave the handler.
                DialogResult Result = global::Utils.gf.pMessage("Chyba zadávání",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLoobsaVel("dlgContract->tbAddSPOL_Click CHYBA:" + E.Message);
            }
            finally
            {
                // Unlocking runs on every exit path, including early returns and exceptions. It
                // uses the grid's current id as it stands after any reload.
                bool isUnLock = Locking.UnlockOwnRecord(table, cf7b4d28236a082e64827524afbcaed4d.CurrentID);
                SyncGrid = true;
                f.Dispose();
            }
        }

        void ks_DeleteClick(object sender, System.EventArgs e)
        {
            string table = "VC";
            // Deletion is refused without a message while the row is locked.
            if (Locking.IsRecordLocked(table, cf7b4d28236a082e64827524afbcaed4d.CurrentID)) return;

            //smazani
            if (global::Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // The row is deleted by the value of its key column; the reload with -1 does not
                // try to relocate.
                DatabaseUtils.DBUtils.DeleteRecord(table, "VC.id", cf7b4d28236a082e64827524afbcaed4d.CurrentID, false, false, false);
                loadSPOL(-1);
            }
        }

        void pcDBSPolecnost_EnterKeyDown(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Passing the edit button as sender makes Enter open the current row for editing
            // instead of adding a new one.
            pcDBSPolecnost_DoubleClick(c8c3c40f00e6e671ff9e1c7f4ad782e18, null);
        }

        void tbRefreshClick(object sender, System.EventArgs e)
        {
            // Refresh keeps the selection by relocating to the current id after reloading.
            loadSPOL(cf7b4d28236a082e64827524afbcaed4d.CurrentID);
        }

//---------------------------------------------------------------------------
//---------------------------------------------------------------------------

        private void loadZAM(int Cursor)
        {

            // Here the query is built by appending recID to the template text, so the template has
            // to end where an id value is expected.
            global::Utils.Definitions.TDataSetStruct msData = DatabaseUtils.DBUtils.GetDataSet(GV.SQLs[84] + recID.ToString());
            if (msData.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(c857435ebf57ca4a7de2de4a6fa597eaa, this.Name);
                // VCOR.idVCOR is the key column used for Locate and for deletion below.
                c857435ebf57ca4a7de2de4a6fa597eaa.Setup(msData.dataSet, "VCOR.idVCOR", GV.gv.UserData.HeadersMultiline);
                if (Cursor != -1) c857435ebf57ca4a7de2de4a6fa597eaa.Locate("VCOR.idVCOR", Cursor);
            }
            else
            {
                FileUtils.WriteInLoobsaVel("GetDataSet - Functions.EmployeeNameSQL failed:" + msData.BasePackage.LogMessage);
            }

            // The edit and delete buttons are enabled only when the grid has rows, on both the
            // success and the failure path.
            c950d512af75025235e80b5f2b22f8a56.Enabled = c857435ebf57ca4a7de2de4a6fa597eaa.Rows.Count > 0;
            cea955533e57f0bd56f95b8e2e0fae866.Enabled = c857435ebf57ca4a7de2de4a6fa597eaa.Rows.Count > 0;
        }

        /// <summary>
        /// Same add/edit flow as the company section, but with no combo check, so it opens whatever
        /// the combo shows.
        /// </summary>
        void pcZamestnanec0_DoubleClick(object sender, System.EventArgs e)
        {
            string table = "VCOR";
            dlgContractDeadLine f = new dlgContractDeadLine();
            try
            {
                SyncGrid = false;
                int columnId = -1;
                //editace
                if (sender == c950d512af75025235e80b5f2b22f8a56)
                {
                    // A locked row ends the edit here; finally still unlocks, resets SyncGrid and
                    // disposes the dialog.
                    if (Locking.IsRecordLocked(table, c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID)) return;
                    Locking.LockRecord(table, c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID);
                    columnId = c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID;
                }
                //nebo zadavnai
                if (f.Setup(columnId, recID) == 0)
                {
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        loadZAM(f.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception E)
            {
                DialogResult Result = global::Utils.gf.pMessage("Chyba zadávání",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLoobsaVel("dlgContract->tbAddZAM_Click CHYBA:" + E.Message);
            }
            finally
            {
                bool isUnLock = Locking.UnlockOwnRecord(table, c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID);
                SyncGrid = true;
                f.Dispose();
            }
        }

        void KzA_DeleteClick(object sender, System.EventArgs e)
        {
            string table = "VCOR";
            if (Locking.IsRecordLocked(table, c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID)) return;

            //smazani
            if (global::Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // Delete flags differ from the VC and VK_PSMLOUVY sections but match VK_SPECMENA.
                DatabaseUtils.DBUtils.DeleteRecord(table, "VCOR.idVCOR", c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID,false,true,true);
                loadZAM(-1);
            }
        }

        void pcDBZamestnanec0_EnterKeyDown(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Header cells report -1 for the row or column index. Those presses are ignored, so
            // only a real cell opens the editor.
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1) return;
            pcZamestnanec0_DoubleClick(c950d512af75025235e80b5f2b22f8a56, null);
        }

        void tb0EditGridClick(object sender, System.EventArgs e)
        {
            GridFunctions.EditGridProperties(c857435ebf57ca4a7de2de4a6fa597eaa, this.Name);
        }

        void tb0RefreshClick(object sender, System.EventArgs e)
        {
            // This refresh passes -1 and does not return to the previously selected row.
            loadZAM(-1);
        }

//-------------------------------------------------------------
//---- PREDMET SMLOUVY ----------------------------------------
        
        private void loadVK_PSMLOUVY(int Cursor)
        {

            // Same two-argument template pattern as loadSPOL, taken from the SQLs list instead of
            // the secure list.
            String SQL = String.Format(GV.SQLs[37], Functions.EmployeeNameSQL("r", "firstname", "secondname"), recID);
            global::Utils.Definitions.TDataSetStruct msData = DatabaseUtils.DBUtils.GetDataSet(SQL);
            if (msData.BasePackage.Result == 0)
            {
                foreach (DataRow row in msData.dataSet.Tables[0].Rows)
                {
                    // The stored interval id is converted to its enum value, the enum name is
                    // translated, and the text is written to cisloNazev_format for display. Rows
                    // with a null id keep the fetched value.
                    if (row["subject_intervalID"] != System.DBNull.Value) row["cisloNazev_format"] = pLanguageClass.lngMain.TranslateOneValue(SysEnums.seContractSubjectInterval_getEnumValue(Convert.ToInt32 ( row["subject_intervalID"]))  .ToString());
                    // The displayed price joins the grid-formatted cena, a space and the text of
                    // column hudme. A null cena leaves cenaa2 as fetched.
                    if (row["cena"] != System.DBNull.Value) row["cenaa2"] = Functions.MakeDoubleForGrid(row["cena"]) + " " + row["hudme"].ToString();
                }
                GridFunctions.GetGridProperties(c31c508e01d70af1fbbb02ba2f3ee8872, this.Name);
                c31c508e01d70af1fbbb02ba2f3ee8872.Setup(msData.dataSet, "idVK_PSMLOUVY", GV.gv.UserData.HeadersMultiline); 
                // idVK_PSMLOUVY is the key for binding, locating and deleting in this section.
                if (Cursor != -1) c31c508e01d70af1fbbb02ba2f3ee8872.Locate("idVK_PSMLOUVY", Cursor);
            }
            else
            {
                FileUtils.WriteInLoobsaVel("GetDataSet - SQLs[37] ERROR! - dlgContract->loadVK_PSMLOUVY:" + msData.BasePackage.LogMessage);
            }

            c5320b3a3a14dd2611a1a9d65c6d538b3.Enabled = c31c508e01d70af1fbbb02ba2f3ee8872.Rows.Count > 0;
            btnEditSubject.Enabled = c31c508e01d70af1fbbb02ba2f3ee8872.Rows.Count > 0;
        }

        void pcDBCODES_DoubleClick(object sender, System.EventArgs e)
        {
            // Like the company section, adding or editing a subject needs a combo selection of 1
            // or more.
            if ((Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115) < 1))
            {
                return;
            }

            string table = "VK_PSMLOUVY";
            dlgContractSubject subject = new dlgContractSubject();
            try
            {
                SyncGrid = false;
                int columnId = -1;
                //editace
                if (sender == btnEditSubject)
                {
                    // A locked subject row aborts the edit; the cleanup in finally still runs.
                    if (Locking.IsRecordLocked(table, c31c508e01d70af1fbbb02ba2f3ee8872.CurrentID)) return;
                    bool isLock = Locking.LockRecord(table, c31c508e01d70af1fbbb02ba2f3ee8872.CurrentID);
                    columnId = c31c508e01d70af1fbbb02ba2f3ee8872.CurrentID;
                }
                //nebo zadavnai
                if (subject.Setup(columnId, recID) == 0)
                {
                    subject.ShowDialog();
                    if (subject.DialogResult == DialogResult.OK)
                    {
                        // OK reloads the subjects and selects the row the dialog reports.
                        loadVK_PSMLOUVY(subject.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception E)
            {
                DialogResult Result = global::Utils.gf.pMessage("Chyba zadávání",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLoobsaVel("dlgContract->pcDBCODES_DoubleClick tbAdd_Click CHYBA:" + E.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(table, c31c508e01d70af1fbbb02ba2f3ee8872.CurrentID);
                SyncGrid = true;
                subject.Dispose();
            }
        }

        void cs_DeleteClick(object sender, System.EventArgs e)
        {
            string table = "VK_PSMLOUVY";
            if (Locking.IsRecordLocked(table, c31c508e01d70af1fbbb02ba2f3ee8872.CurrentID)) return;

            //smazani
            if (global::Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int result = DatabaseUtils.DBUtils.DeleteRecord(table, "idVK_PSMLOUVY", c31c508e01d70af1fbbb02ba2f3ee8872.CurrentID, false, false, false);
                loadVK_PSMLOUVY(-1);
            }
        }

        void pcDBCODES_EnterKeyDown(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1) return;
            // Enter on a valid cell opens the current subject in edit mode through btnEditSubject.
            pcDBCODES_DoubleClick(btnEditSubject, null);
        }

        void tbEditClick(object sender, System.EventArgs e)
        {
            // This handler only reloads the subject grid and keeps the current row selected; it
            // opens no editor.
            loadVK_PSMLOUVY(c31c508e01d70af1fbbb02ba2f3ee8872.CurrentID);
        }

//---------------------------------------------------------------------------
//---------------------------------------------------------------------------

        private void loadVK_SPECMENA(int Cursor)
        {

            // The query is recID appended to the template text, as in loadZAM.
            global::Utils.Definitions.TDataSetStruct msData = DatabaseUtils.DBUtils.GetDataSet(GV.SQLs[38] + recID.ToString());
            if (msData.BasePackage.Result == 0)
            {

                GridFunctions.GetGridProperties(c2ffd26992d78d4675ca61da484bc676c, this.Name);
                // AKTUALIZOVANO serves as the key column here for binding, locating and deleting.
                c2ffd26992d78d4675ca61da484bc676c.Setup(msData.dataSet, "AKTUALIZOVANO", GV.gv.UserData.HeadersMultiline); 
                if (Cursor != -1) c2ffd26992d78d4675ca61da484bc676c.Locate("AKTUALIZOVANO", Cursor);
            }
            else
            {
                FileUtils.WriteInLoobsaVel("GetDataSet - SQLs[38] ERROR! - dlgContract->loadVK_SPECMENA:" + msData.BasePackage.LogMessage);
            }

            c8d4a6da43c8799370744301085128952.Enabled = c2ffd26992d78d4675ca61da484bc676c.Rows.Count > 0;
            c92c863e127be642c0ec540381b5b05b9.Enabled = c2ffd26992d78d4675ca61da484bc676c.Rows.Count > 0;
        }

        void pcZamestnanec5_DoubleClick(object sender, System.EventArgs e)
        {
            string table = "VK_SPECMENA";
            dlgContractDomainName f = new dlgContractDomainName();
            try
            {
                SyncGrid = false;
                int columnId = -1;
                //editace
                if (sender == c8d4a6da43c8799370744301085128952) //pokud edit, zamknout data
                {
                    // A locked row returns early; finally still unlocks the current id and
                    // disposes the dialog.
                    if (Locking.IsRecordLocked(table, c2ffd26992d78d4675ca61da484bc676c.CurrentID)) return;
                    Locking.LockRecord(table, c2ffd26992d78d4675ca61da484bc676c.CurrentID);
                    columnId = c2ffd26992d78d4675ca61da484bc676c.CurrentID;
                }
                //nebo zadavnai
                TreeUtils tu = new TreeUtils();
                // Stays empty for a new record, so the dialog gets no child ids.
                string energyIDs = "";
                // For an edit, ids of all descendants of the current row are collected through the
                // spec_nadrazeneID parent column. Only rows linked to this recID in
                // VK_SPECMENA_pro_VK_SPEC are included.
                if (columnId != -1)
                    energyIDs = tu.getAllChilds(columnId, "VK_SPECMENA",
                        "VK_SPECMENA_pro_VK_SPEC", "AKTUALIZOVANO", "spec_nadrazeneID",
                        "VK_SPECMENA_pro_VK_SPEC.specID = " + recID);

                // Setup takes the collected id list as a third argument, alongside the row id and
                // recID.
                if (f.Setup(columnId, recID,energyIDs) == 0)
                {
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        loadVK_SPECMENA(f.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception E)
            {
                DialogResult Result = global::Utils.gf.pMessage("Chyba zadávání",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLoobsaVel("dlgContract->tbAddZEF_Click CHYBA:" + E.Message);
            }
            finally
            {
                bool isUnLock = Locking.UnlockOwnRecord(table, c2ffd26992d78d4675ca61da484bc676c.CurrentID); //odemknu aktualni zaznam (u edit buttonu)
                SyncGrid = true;
                f.Dispose();
            }
        }


        void ea_DeleteClick(object sender, System.EventArgs e)
        {
            string table = "VK_SPECMENA";
            if (Locking.IsRecordLocked(table, c2ffd26992d78d4675ca61da484bc676c.CurrentID)) return;

            //smazani
            if (global::Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // Deleted by AKTUALIZOVANO with the same flags as the VCOR section; the reload
                // with -1 does not relocate.
                DatabaseUtils.DBUtils.DeleteRecord(table, "AKTUALIZOVANO", c2ffd26992d78d4675ca61da484bc676c.CurrentID, false, true, true);
                loadVK_SPECMENA(-1);
            }
        }

        void pcDBZamestnanec5_EnterKeyDown(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1) return;
            // Enter on a valid cell opens the current row for editing.
            pcZamestnanec5_DoubleClick(c8d4a6da43c8799370744301085128952, null);
        }

        void tb5EditGridClick(object sender, System.EventArgs e)
        {
            GridFunctions.EditGridProperties(c2ffd26992d78d4675ca61da484bc676c, this.Name);
        }

        void tbRefreshClick5(object sender, System.EventArgs e)
        {
            // This refresh passes -1 and does not return to the previously selected row.
            loadVK_SPECMENA(-1);
        }   
//---------------------------------------------------------------------------
//---------------------------------------------------------------------------

        private void loadVKD_PSMLOUVY(int Cursor)
        {

            // The query is recID appended to the template text; a failed read only logs and leaves
            // the grid unchanged.
            global::Utils.Definitions.TDataSetStruct msData = DatabaseUtils.DBUtils.GetDataSet(GV.SQLs[39] + recID.ToString());
            if (msData.BasePackage.Result == 0)
            {

                GridFunctions.GetGridProperties(c229819629fd0e85f53ae7c0c16c83334, this.Name);
                // idVKD_PSMLOUVY is the key column for binding and for Locate.
                c229819629fd0e85f53ae7c0c16c83334.Setup(msData.dataSet, "idVKD_PSMLOUVY", GV.gv.UserData.HeadersMultiline); 
                if (Cursor != -1) c229819629fd0e85f53ae7c0c16c83334.Locate("idVKD_PSMLOUVY", Cursor);
            }
            else
            {
                FileUtils.WriteInLoobsaVel("GetDataSet - SQLsSecure[39] ERROR! - dlgContract->loadVKD_PSMLOUVY:" + msData.BasePackage.LogMessage);
            }

            // Both buttons of this section follow the row count, disabled when the grid is empty.
            c33e4db477a033bc9a24832c5acd6af50.Enabled = c229819629fd0e85f53ae7c0c16c83334.Rows.Count > 0;
            cd9086cd8f82c126842f3820d5e6c3f1d.Enabled = c229819629fd0e85f53ae7c0c16c83334.Rows.Count > 0;
        }

    }//class
}//namespace
