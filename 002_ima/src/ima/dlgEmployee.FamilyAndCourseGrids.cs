/*
 * Manages five employee sub-grids: identity numbers, supported persons, spouses, professional
 * training courses and school-year grades. Each grid has the same cycle. An add/edit handler opens
 * a detail dialog, locking the selected record when editing. A delete handler marks the row
 * deleted after confirmation. A loader rebuilds the grid from a query filtered by recID and by
 * deleted IS NULL. After an OK from the dialog or a delete, the loader runs again, either with the
 * saved record's ID so the grid moves to it or with -1 to skip that. Double-click handlers reach
 * the edit path by passing the edit button as sender, except the Scan column of the course grid.
 */
namespace ima
{
    using Ionic.Zip;
    using Microsoft.CSharp;
    using Repository;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using Utils;
    using Utils.Definitions;

    public partial class dlgEmployee : dlgLeftMenuBase
    {
        //Potrebni za rad  funkcija Dodaj u grid, Promjeni iz grida ie Obriši iz grida

        private void showEmployeeIdNrGrid_Click(object sender, EventArgs e)
        {
            // Table name used for locking; the same string goes to IsRecordLocked, LockRecord and
            // UnlockOwnRecord so the lock taken here is the one released in finally.
            string _tablename = "EmployeeIdNr";
            dlgEmplIDNr dlg = new dlgEmplIDNr();
            // The dialog gets the employee's recID so the ID number record belongs to this
            // employee.
            dlg.emplID = this.recID;
            try
            {
                // SyncGrid is cleared while the dialog is open and set back to true in finally, on
                // every exit path including the early return and an exception.
                this.SyncGrid = false;
                // -1 tells dlg.Setup to start a new record; only the edit path replaces it with
                // the grid's current ID.
                int Id = -1;
                // The edit path runs only when sender is the edit button; the double-click handler
                // passes that button so a double-click also edits.
                if (sender == btnEditEmployeeIdNr)//ako je edit a ne dodavanje novog
                {
#region EDIT

                    // When the record is already locked the handler leaves without opening the
                    // dialog; the return still runs finally, which calls UnlockOwnRecord for the
                    // same ID.
                    if (Locking.IsRecordLocked(_tablename, this.grdIdNumbers.CurrentID))
                        return;

                    // The lock is taken before Setup reads the record and is released in finally
                    // after the dialog closes.
                    bool isLocked = Locking.LockRecord(_tablename, this.grdIdNumbers.CurrentID);
                    Id = this.grdIdNumbers.CurrentID;
#endregion
                }
                // Setup returning 0 means success; any other value skips the dialog and calls
                // ShowInsertError instead.
                if (dlg.Setup(Id) == 0)
                {
                    DialogResult res = dlg.ShowDialog();
                    // U slučaju OK, da ide rotiranje griida:
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only on OK is the grid reloaded and asked to locate dlg.recID; Cancel
                        // leaves the grid as it was.
                        showEmployeeIdNrGrid(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dialRes;
                // Any exception from locking, Setup or the dialog is caught here, reported with
                // GV.gv.ErrorMsg and logged with its message; it is not rethrown.
                dialRes = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);

                FileUtils.WriteInLogIMA("Exception showEmployeeIdNrGrid_Click() message: " + ex.Message);
            }
            finally
            {
                // CurrentID is read again at this point, after any reload above, and unlock is
                // called on both the add and edit paths.
                Locking.UnlockOwnRecord(_tablename, this.grdIdNumbers.CurrentID);
                this.SyncGrid = true;
                // The dialog is created outside the try, so it is disposed here whether the
                // handler returned early, succeeded or failed.
                dlg.Dispose();
            }
        }
        private void showEmployeeIdNrGrid_Delete(object sender, EventArgs e)
        {
            // Nothing is deleted unless the answer equals DialogResult.Yes.
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                 // Soft delete: the "deleted" column of the EmployeeIdNr row whose EmplIdNr is the
                 // current ID is set to "1", with the current user's ID; the loader skips rows
                 // where deleted is not NULL, so the row vanishes on reload.
                 int result = DatabaseUtils.DBUtils.SetRecordAsDeleted("EmployeeIdNr", "EmplIdNr", "deleted", "1", GV.gv.UserData.ID.ToString(), grdIdNumbers.CurrentID);
                    // -1 reloads without locating a row, because the deleted one is no longer in
                    // the result.
                    showEmployeeIdNrGrid(-1);

            }
        }

        private void showEmployeeIdNrGrid(int LocateRecId)
        {
            // Inner joins keep only ID numbers whose employee and type rows exist. Scan holds
            // 'document_decline' when UploadedDocId is NULL and 'document' otherwise. recID is an
            // int, so its text is digits only.
            TDataSetStruct t = DatabaseUtils.DBUtils.GetDataSet("SELECT employee.name as 'Ime', employee.surname as 'Prezime', EmployeeIdNr.EmplIdNr as 'ID', EmployeeIdNrType.Title as 'Naziv',  EmployeeIdNr.IssueDate as 'Datum izdavanja', EmployeeIdNr.ExpiryDate as 'Datum isticanja', CASE WHEN EmployeeIdNr.UploadedDocId IS NULL THEN 'document_decline' ELSE 'document' END as 'Scan' "
                + " FROM `ima2_db`.`EmployeeIdNr` inner join employee on (EmployeeIdNr.employee_=employee.id) inner join EmployeeIdNrType on (EmployeeIdNr.EmployeeIdNrType=EmployeeIdNrType.ID) "
                + "Where employee.ID =" + recID.ToString() + " and EmployeeIdNr.deleted is NULL");

            // A non-zero Result means the query failed; only a log line is written and the grid
            // keeps its previous rows.
            if (t.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("showEmployeeIdNrGrid DataTableN - retreave error: " + t.BasePackage.LogMessage);
            }
            else
            {
                // "EmplIdNr" is the key column name; Locate below uses the same name to find a
                // row.
                grdIdNumbers.Setup(t.dataSet, "EmplIdNr", GV.gv.UserData.HeadersMultiline);

                // The column is found by the alias 'ID' from the query, so renaming that alias
                // needs the same change here.
                grdIdNumbers.Columns["ID"].Width = 200;

                // Example: after saving record 57 the loader gets 57 and Locate moves to the row
                // whose EmplIdNr is 57; after a delete it gets -1 and nothing is located.
                if (LocateRecId != -1)
                    grdIdNumbers.Locate("EmplIdNr", LocateRecId);
            }
            // Also runs after a failed query, using the rows the grid already holds; with zero
            // rows this control and the edit button are both disabled.
            cee0ea36b2ca6bb7d11ce12753d6742bb.Enabled = btnEditEmployeeIdNr.Enabled = grdIdNumbers.Rows.Count > 0;
        }

        private void _gridEmplIdNr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // DataGridView gives header cells index -1, so clicks on column or row headers are
            // ignored; editing also needs pageRight.canEdit to be true.
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
                showEmployeeIdNrGrid_Click(btnEditEmployeeIdNr, null);
        }

        //Potrebni za rad  funkcija Dodaj u grid, Promjeni iz grida ie Obriši iz grida

        private void showKidsGrid_Click(object sender, EventArgs e)
        {
            // Kids and spouses lock records in the same EmpRelative table, so a lock from one grid
            // also blocks the other on the same ID.
            string _tablename = "EmpRelative";
            dlgEmplKids dlg = new dlgEmplKids();
            // The relative is attached to the employee whose recID this form holds.
            dlg.emplID = recID;
            try
            {
                this.SyncGrid = false;
                int Id = -1;
                // Only the edit button as sender locks and loads the current row; any other sender
                // opens the dialog for a new record with Id -1.
                if (sender == btnEditKid)//ako je edit a ne dodavanje novog
                {
#region EDIT

                    if (Locking.IsRecordLocked(_tablename, this.gcKids.CurrentID))
                        return;

                    bool isLocked = Locking.LockRecord(_tablename, this.gcKids.CurrentID);
                    Id = this.gcKids.CurrentID;
#endregion
                }
                // The same dialog type serves spouses; here Setup also gets ert_SupportedPerson,
                // while the spouse handler passes ert_Spouse.
                if (dlg.Setup(Id, SysEnums.seEmplRelativeType.ert_SupportedPerson) == 0)
                {
                    DialogResult res = dlg.ShowDialog();
                    // U slučaju OK, da ide rotiranje griida:
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // On OK the kids grid is reloaded and positioned on dlg.recID.
                        showKidsGrid(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dialRes;
                dialRes = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);

                FileUtils.WriteInLogIMA("Exception showKidsGrid_Click() message: " + ex.Message);
            }
            finally
            {

                // Runs on every exit, including the early return when the record was locked
                // elsewhere.
                Locking.UnlockOwnRecord(_tablename, this.gcKids.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

       
       
        private void DeleteKidHandler(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Table "EmpRelative" with key column "empRelative"; the row is only flagged, and
                // the loader's deleted IS NULL filter hides it.
                int result = DatabaseUtils.DBUtils.SetRecordAsDeleted("EmpRelative", "empRelative", "deleted", "1", GV.gv.UserData.ID.ToString(), gcKids.CurrentID);
                showKidsGrid(-1);

            }
        }

        private void showKidsGrid(int LocateRecId)
        {
            // Only rows with EmpRelativeType = 1 are loaded. Larval, Student and Disability show
            // 'Da' only when the value is exactly 1; 0, 2 or NULL all show 'Ne'.
            TDataSetStruct t = DatabaseUtils.DBUtils.GetDataSet("SELECT empRelative.ID, employee.name as 'Ime', employee.surname as 'Prezime', empRelative.firstname as 'Ime Djeteta', empRelative.lastname as 'Prezime djeteta', kin.Title as 'Vrsta srodstva', empRelative.birthdate as 'Datum rodenja', empRelative.aproxAge as 'Aprox. starost',  (case when empRelative.Larval = 1 then 'Da' else 'Ne' end) as 'Larval', (case when empRelative.Student = 1 then 'Da' else 'Ne' end) as 'Student',  (case when empRelative.Disability = 1 then 'Da' else 'Ne'  end) as 'Hendikep',  empRelative.School, empRelative.PIN as 'JMBG',  empRelative.UploadedDocId, empRelative.deleted "
                + " FROM `ima2_db`.`empRelative` INNER JOIN employee ON (empRelative.EmployeeID=employee.ID) INNER JOIN kin ON (kin.ID=empRelative.KinId) "
                + "Where employee.ID =" + recID.ToString() + " and empRelative.deleted is NULL and empRelative.EmpRelativeType = 1");

            if (t.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("showKidsGrid DataTableN - retreave error: " + t.BasePackage.LogMessage);
            }
            else
            {
                gcKids.Setup(t.dataSet, "empRelative", GV.gv.UserData.HeadersMultiline);

                // The 'Ime Djeteta' column takes the width left after the other columns.
                gcKids.Columns["Ime Djeteta"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (LocateRecId != -1)
                    gcKids.Locate("empRelative", LocateRecId);
            }
            // With an empty result this control and the edit button are disabled.
            c4922f5da355b267aa29f88921ae1079d.Enabled = btnEditKid.Enabled = gcKids.Rows.Count > 0;


        }

        private void _gridEmployeeKids_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (index -1) are ignored; a cell double-click opens the edit path when
            // pageRight.canEdit is true.
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
                showKidsGrid_Click(btnEditKid, null);
        }

        //End of Kids grid block

        //Potrebni za rad spouse grid funkcija Dodaj u grid, Promjeni iz grida ie Obriši iz grida

        private void showEmployeeSpouseGrid_Click(object sender, EventArgs e)
        {
            // Same table name as the kids grid, because spouses are EmpRelative rows too.
            string _tablename = "EmpRelative";
            dlgEmplKids dlg = new dlgEmplKids();
            dlg.emplID = recID;
            try
            {
                this.SyncGrid = false;
                int Id = -1;
                // The edit button as sender locks the current spouse row; any other sender adds a
                // new one.
                if (sender == btnEditSpouse)//ako je edit a ne dodavanje novog
                {
#region EDIT

                    if (Locking.IsRecordLocked(_tablename, this.gcSpouse.CurrentID))
                        return;

                    bool isLocked = Locking.LockRecord(_tablename, this.gcSpouse.CurrentID);
                    Id = this.gcSpouse.CurrentID;
#endregion
                }
                // ert_Spouse selects the spouse variant of the shared relative dialog.
                if (dlg.Setup(Id, SysEnums.seEmplRelativeType.ert_Spouse) == 0)
                {
                    DialogResult res = dlg.ShowDialog();
                    // U slučaju OK, da ide rotiranje griida:
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Reloads the spouse grid, not the kids grid, and positions it on the
                        // saved record.
                        showSpouseGrid(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dialRes;
                dialRes = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);

                FileUtils.WriteInLogIMA("Exception showSpouseGrid_Click() message: " + ex.Message);
            }
            finally
            {
                // The unlock uses gcSpouse.CurrentID, the same grid the lock was taken on.
                Locking.UnlockOwnRecord(_tablename, this.gcSpouse.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }



        private void DeleteSpouseHandler(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Same soft delete as the kids grid, applied to the current spouse row.
                int result = DatabaseUtils.DBUtils.SetRecordAsDeleted("EmpRelative", "empRelative", "deleted", "1", GV.gv.UserData.ID.ToString(), gcSpouse.CurrentID);
                showSpouseGrid(-1);

            }
        }

        private void showSpouseGrid(int LocateRecId)
        {
            // Same columns and aliases as the kids query, but only rows with EmpRelativeType = 2,
            // so the 'Ime Djeteta' alias also exists here.
            TDataSetStruct t = DatabaseUtils.DBUtils.GetDataSet("SELECT empRelative.ID, employee.name as 'Ime', employee.surname as 'Prezime', empRelative.firstname as 'Ime Djeteta', empRelative.lastname as 'Prezime djeteta', kin.Title as 'Vrsta srodstva', empRelative.birthdate as 'Datum rodenja', empRelative.aproxAge as 'Aprox. starost',  (case when empRelative.Larval = 1 then 'Da' else 'Ne' end) as 'Larval', (case when empRelative.Student = 1 then 'Da' else 'Ne' end) as 'Student',  (case when empRelative.Disability = 1 then 'Da' else 'Ne'  end) as 'Hendikep',  empRelative.School, empRelative.PIN as 'JMBG',  empRelative.UploadedDocId, empRelative.deleted "
                + " FROM `ima2_db`.`empRelative` INNER JOIN employee ON (empRelative.EmployeeID=employee.ID) INNER JOIN kin ON (kin.ID=empRelative.KinId) "
                + "Where employee.ID =" + recID.ToString() + " and empRelative.deleted is NULL and empRelative.EmpRelativeType = 2");

            if (t.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("showSpouseGrid DataTableN - retreave error: " + t.BasePackage.LogMessage);
            }
            else
            {
                gcSpouse.Setup(t.dataSet, "empRelative", GV.gv.UserData.HeadersMultiline);

                // Depends on the alias 'Ime Djeteta' from the query above.
                gcSpouse.Columns["Ime Djeteta"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (LocateRecId != -1)
                    gcSpouse.Locate("empRelative", LocateRecId);
            }
            // Disabled together with the edit button when there are no spouse rows.
            c71c65c83f5c22393076ffe5b0733db4d.Enabled = btnEditSpouse.Enabled = gcSpouse.Rows.Count > 0;


        }

        private void _gridEmployeeSpouse_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click edits the current spouse row through the same handler as the edit
            // button.
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
                showEmployeeSpouseGrid_Click(btnEditSpouse, null);
        }


        //BEGIN of Grid Employe Courses

        private void showEmployeeProfCoursesGrid_Click(object sender, EventArgs e)
        {
            // Locks are taken on the EmpProfTrainCourse table.
            string _tablename = "EmpProfTrainCourse";
            dlgEmplProfCourse dlg = new dlgEmplProfCourse();
            dlg.emplID = recID;
            try
            {
                this.SyncGrid = false;
                int Id = -1;
                // Only the edit button as sender locks and loads the current course; other senders
                // add a new one.
                if (sender == this.btnEditTrainingCourse)//ako je edit a ne dodavanje novog
                {
#region EDIT

                    // A course already locked elsewhere ends the handler before the dialog opens.
                    if (Locking.IsRecordLocked(_tablename, this.grdTrainingCourses.CurrentID))
                        return;

                    bool isLocked = Locking.LockRecord(_tablename, this.grdTrainingCourses.CurrentID);
                    Id = this.grdTrainingCourses.CurrentID;
#endregion
                }
                if (dlg.Setup(Id) == 0)
                {
                    DialogResult res = dlg.ShowDialog();
                    // U slučaju OK, da ide rotiranje griida:
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // On OK the course grid is reloaded and positioned on dlg.recID.
                        showEmployeeProfCoursesGrid(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dialRes;
                dialRes = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);

                FileUtils.WriteInLogIMA("Exception showEmployeeProfCoursesGrid_Click() message: " + ex.Message);
            }
            finally
            {
                // Called on every exit path with the course grid's current ID.
                Locking.UnlockOwnRecord(_tablename, this.grdTrainingCourses.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void DeleteProfCourseHandler(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                 // Here the table name and the key column name are both "EmpProfTrainCourse".
                 int result = DatabaseUtils.DBUtils.SetRecordAsDeleted("EmpProfTrainCourse", "EmpProfTrainCourse", "deleted", "1", GV.gv.UserData.ID.ToString(), grdTrainingCourses.CurrentID);
                 // -1: reload without locating, since the deleted row is filtered out.
                 showEmployeeProfCoursesGrid(-1);

            }
        }

        private void showEmployeeProfCoursesGrid(int LocateRecId)
        {
            // Scan is built with MySQL's IF(): 'document_decline' when UploadedDocId is NULL,
            // otherwise 'document'. The record key is exposed as 'ID'. The inner join keeps only
            // courses with an existing employee.
            TDataSetStruct t = DatabaseUtils.DBUtils.GetDataSet("SELECT employee.name as 'Ime', employee.surname as 'Prezime', EmpProfTrainCourse.Code as 'Šifra kursa', EmpProfTrainCourse.Title as 'Naziv kursa', EmpProfTrainCourse.Trainer as 'Trener', EmpProfTrainCourse.TrainingStartDate as 'Datum početka kursa', EmpProfTrainCourse.TrainingEndDate as 'Datum kraja kursa',  EmpProfTrainCourse.ReceivedTestResult as 'Rezultat testa', EmpProfTrainCourse.ReceivedCert as 'Certifikat', EmpProfTrainCourse.CertReceivedDate as 'Datum certifikata', if(EmpProfTrainCourse.UploadedDocId is null,'document_decline','document') as 'Scan', EmpProfTrainCourse.EmpProfTrainCourse  as 'ID', EmpProfTrainCourse.UploadedDocId, EmpProfTrainCourse.deleted "
                + " FROM `ima2_db`.`EmpProfTrainCourse` INNER JOIN employee ON (EmpProfTrainCourse.EmployeeID=employee.ID) "
                + "Where employee.ID =" + recID.ToString() + " and EmpProfTrainCourse.deleted is NULL");

            if (t.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("showEmployeeProfCoursesGrid DataTableN - retreave error: " + t.BasePackage.LogMessage);
            }
            else
            {
                // GetGridProperties is called with the grid and the form's Name before Setup binds
                // the new data.
                GridFunctions.GetGridProperties(this.grdTrainingCourses, this.Name);
                grdTrainingCourses.Setup(t.dataSet, "EmpProfTrainCourse", GV.gv.UserData.HeadersMultiline);

                // Ime and Prezime are fixed at 100 pixels, and Naziv kursa takes the remaining
                // width.
                grdTrainingCourses.Columns["Ime"].Width = grdTrainingCourses.Columns["Prezime"].Width = 100;
                grdTrainingCourses.Columns["Naziv kursa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // Moves to the saved or viewed course when an ID is given.
                if (LocateRecId != -1)
                    grdTrainingCourses.Locate("EmpProfTrainCourse", LocateRecId);
            }

            // Disabled together with the edit button when the course grid is empty.
            c19c3e11b1fff0596b0c7b9303aafcc7b.Enabled = btnEditTrainingCourse.Enabled = grdTrainingCourses.Rows.Count > 0;


        }

        private void _gridEmployeeBasicPrefCourses_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                // A double-click on the Scan column opens the uploaded-document dialog instead of
                // the course editor; any other cell edits.
                if (e.ColumnIndex == grdTrainingCourses.Columns["Scan"].Index)
                {
                    // CurrentID -1 means no current record, so nothing is opened.
                    if (grdTrainingCourses.CurrentID == -1)
                        return;
                    dlgUploadedDocs dlgUploadedDocs = new dlgUploadedDocs();
                    // CanChange is set before Setup so the document dialog opens with it false.
                    dlgUploadedDocs.CanChange = false;
                    dlgUploadedDocs.Setup("EmpProfTrainCourse", grdTrainingCourses.CurrentID);
                    dlgUploadedDocs.ShowDialog();
                    dlgUploadedDocs.Dispose();
                    // Reloads the grid and returns to the same course after the document dialog
                    // closes.
                    showEmployeeProfCoursesGrid(grdTrainingCourses.CurrentID);

                }
                else
                    showEmployeeProfCoursesGrid_Click(btnEditTrainingCourse, null);
            }
        }

        //END of GRID EMPLOYEE COURSES


        private void _updateGradesButton_Click(object sender, EventArgs e)
        {
            // Grade records are locked in the EmpSchoolYearGrade table.
            string _tablename = "EmpSchoolYearGrade";

            // The detail dialog here is dlgEmplSpokenLanguage; it gets the employee ID, and Setup
            // gets the grade record ID.
            dlgEmplSpokenLanguage dlg = new dlgEmplSpokenLanguage();
            dlg.emplID = this.recID;
            try
            {
                this.SyncGrid = false;
                int Id = -1;

                // Only btnUpdateGrades as sender takes the edit path; any other sender starts a
                // new grade with Id -1.
                if (sender == btnUpdateGrades)//ako je edit a ne dodavanje novog
                {
#region EDIT

                    // When the grade is locked elsewhere, the handler returns and finally still
                    // runs.
                    if (Locking.IsRecordLocked(_tablename, this.grdSchoolYearGrades.CurrentID))
                        return;

                    bool isLocked = Locking.LockRecord(_tablename, this.grdSchoolYearGrades.CurrentID);
                    Id = this.grdSchoolYearGrades.CurrentID;
#endregion
                }

                if (dlg.Setup(Id) == 0)
                {
                    DialogResult res = dlg.ShowDialog();

                    // U slučaju OK, da ide rotiranje griida:
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // On OK the grade grid is reloaded and positioned on dlg.recID.
                        showEmployeeSpecialGradesGrid(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // The exception is shown and logged, not rethrown, so the form stays open.
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Exception _gridDBGridViewTemplate_DoubleClick() message: " + ex.Message);
            }
            finally
            {
                // Unlock uses the grade grid's current ID on every exit path.
                Locking.UnlockOwnRecord(_tablename, this.grdSchoolYearGrades.CurrentID);

                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void _deleteGradesButton_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Flags the current EmpSchoolYearGrade row as deleted, with table and key column
                // both named "EmpSchoolYearGrade".
                int result = DatabaseUtils.DBUtils.SetRecordAsDeleted("EmpSchoolYearGrade", "EmpSchoolYearGrade", "deleted", "1", GV.gv.UserData.ID.ToString(), grdSchoolYearGrades.CurrentID);
                showEmployeeSpecialGradesGrid(-1);

            }
        }

        private void showEmployeeSpecialGradesGrid(int LocateRecId)
        {
            // Inner joins to employee and EmpSchoolYearPreGrade drop grades without a matching
            // pre-grade row. Every other join is a left join, so missing school, test or setting
            // data leaves those columns NULL instead of dropping the grade. The main-subject
            // column shows 'Da' only when test.MainGradeField_ is 1.
            TDataSetStruct t = DatabaseUtils.DBUtils.GetDataSet("SELECT employee.name as 'Ime', employee.surname as 'Prezime', "
                + "EmpSchoolYearGrade.ID, EmpSchoolYearGrade.Value as 'Ocjena', EmpSchoolYearGrade.UploadedDocID, CASE WHEN EmpSchoolYearGrade.UploadedDocId IS NULL THEN 'document_decline' ELSE 'document' END as 'Scan', "
                + "CASE WHEN test.MainGradeField_ = 1 THEN 'Da' ELSE 'Ne' END as 'Ocjena iz osnovnog predmeta' , `settings`.`name` as 'Namještaj', `school`.`SchoolName` as 'Škola', `schschyear`.`Title` as 'Školska godina' "
                + ", kurikus.Title as 'Kurikulum' , razred.Title as 'Razred',PraznoUMještaju.Title as 'Prazno u namještaju', tipprazno.Prazno as 'Tip praznina' "
                + " FROM EmpSchoolYearGrade  INNER JOIN employee ON EmpSchoolYearGrade.EmployeeID=employee.ID  INNER JOIN EmpSchoolYearPreGrade ON "
                + "EmpSchoolYearGrade.EmpSchoolPreGradeID = EmpSchoolYearPreGrade.ID LEFT OUTER JOIN MstSchool_"
                + " ON MstSchool_=MstSchool_.ID left outer JOIN test ON EmpSchoolYearGrade.EmpSchoolPreGradeID=test.ID left outer join sett on (test.sett=sett.id) LEFT OUTER JOIN SchSchYear  ON (sett.school=schschyear.ID) " 
                + "LEFT OUTER JOIN school ON (SchSchYear.school=school.ID) left join kurikus on (test.Kurikus=kurikus.ID) left join razred on (test.Razred=razred.ID)"
                + " LEFT OUTER join gimanzijapredmet on (EmpSchoolYearGrade.gimanzijaPredm=gimanzijaPredmet.id) left join settings on (settings.ID = test.settin_gs_) left outer join PraznoUMjestaju on (PraznoUMjestaju.ID = test.PraznoUMjestaju_PK) left outer join TipPraznoUMjestaju as tipprazno on (tipprazno.IDTipPrazna = test.Praznoum_tip) "
                + "WHERE employee.ID =" + recID.ToString() + " and EmpSchoolYearGrade.deleted is NULL");

            // On failure only the log is written and the grid keeps its previous rows.
            if (t.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("showEmployeeSpecialGradesGrid DataTable? - retreave error: " + t.BasePackage.LogMessage);
            }
            else
            {
                // "EmpSchoolYearGrade" is the key name that Locate below also uses.
                grdSchoolYearGrades.Setup(t.dataSet, "EmpSchoolYearGrade", GV.gv.UserData.HeadersMultiline);

                // Both columns are found by their query aliases, so they must match the SELECT
                // list above.
                grdSchoolYearGrades.Columns["Namještaj"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdSchoolYearGrades.Columns["Tip praznina"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // Example: after saving grade 12, Locate moves to the row with key 12; -1 after a
                // delete locates nothing.
                if (LocateRecId != -1)
                    grdSchoolYearGrades.Locate("EmpSchoolYearGrade", LocateRecId);
            }

            // With no grade rows this control and the update button are disabled.
            c5b2b76eb9aeae443176fcc1780a424af.Enabled = btnUpdateGrades.Enabled = grdSchoolYearGrades.Rows.Count > 0;

        }

        private void _gridEmployeeSpecialGrades_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (index -1) are ignored; a cell double-click goes through the update
            // button's path when pageRight.canEdit is true.
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
                _updateGradesButton_Click(btnUpdateGrades, null);
        }
    }
}
