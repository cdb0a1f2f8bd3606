/*
 * Drives the employee dialog's sub-record grids (employee records, previous jobs, contracts,
 * documents), the photo, and the one-time setup that either creates a new employee row or loads an
 * existing one. Each Load method queries a view filtered by recID, binds its grid keyed on ID,
 * reselects a row by ID, and then sets the add, edit and delete buttons from page rights and row
 * count. The delete and edit handlers check the row lock first and reload afterwards, passing an
 * ID so the selection follows the affected row. InitItems sets recID for a new employee, and every
 * later load and child control reads that value.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
	public partial class dlgEmployee : dlgLeftMenuBase
    {
        /// <summary>
        /// Soft-deletes the current employee record. A locked row ends the handler silently, and so
        /// does any answer but Yes. The row is then flagged with the current user's ID and the grid
        /// is reloaded with -1 instead of the deleted row's ID.
        /// </summary>
        private void DeleteEmployeeRecord_Click(object sender, EventArgs args)
        {
            // b holds "not locked", so the early return runs only when another lock exists.
            Boolean b = !Locking.IsRecordLocked("tblEmployee", this.gridEmployeeRecords.CurrentID);
            if (!b)
            {
                return;
            }
            b = !(gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes);
            if (b)
            {
                return;
            }
            Int32 m = DBUtils.SetRecordAsDeleted("tblEmployee", "Deleted", "DeletedByID", "DateOfDeleting", GV.gv.UserData.ID.ToString(), this.gridEmployeeRecords.CurrentID);
            this.LoadEmployeeRecords(-1);
        }

        private void RefreshEmployeeRecords_Click(object sender, EventArgs args)
        {
            // Passing the current ID lets the reload reselect the same row.
            this.LoadEmployeeRecords(this.gridEmployeeRecords.CurrentID);
        }

        /// <summary>
        /// Loads undeleted previous jobs for recID, newest DateFrom first. On Result 0 it binds the
        /// grid, stretches both name columns and locates selectID unless it is -1. On failure it
        /// only logs, so the grid keeps its earlier rows. The buttons are set on both paths: add
        /// follows canInsert alone, while edit and delete also need at least one row.
        /// </summary>
        private void LoadPreviousJobs(Int32 selectID)
        {
            // recID is an integer written straight into the SQL text. The outer Format gets no
            // arguments, so it returns the already formatted string unchanged.
            String b = String.Format(String.Format("SELECT * FROM AAA_vwEmployees_PreviousJob WHERE EmployeeID = {0} AND NOT Deleted ORDER BY DateFrom DESC", this.recID), new Object[] { });
            TDataSetStruct c = DBUtils.GetDataSet(b);
            // d is true on failure, so the binding branch runs only on Result 0.
            Boolean d = !(c.BasePackage.Result == 0);
            if (!d)
            {
                this.gridPreviousJobs.Setup(c.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                this.gridPreviousJobs.Columns["WorkPositionName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.gridPreviousJobs.Columns["Short_WorkPositionName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                d = selectID == -1;
                if (!d)
                    this.gridPreviousJobs.Locate("ID", selectID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Employee | PreviousJob | " + c.BasePackage.LogMessage);
            }
            this.btnAddPreviousJob.Enabled = GV.gv.pageRight.canInsert;
            this.btnEditPreviousJob.Enabled = GV.gv.pageRight.canEdit && this.gridPreviousJobs.Rows.Count > 0;
            this.btnDeletePreviousJob.Enabled = GV.gv.pageRight.canDelete && this.gridPreviousJobs.Rows.Count > 0;
            Boolean bg = this.gridPreviousJobs.Focus();
        }

        /// <summary>
        /// Handles both add and edit. Only the edit menu item sets c to the current ID; any other
        /// sender keeps -1, which Setup receives for a new record. For edit, a row locked elsewhere
        /// returns at once, and otherwise the lock is taken. The dialog is shown only when Setup
        /// returns 0, and any other result shows the insert error.
        /// </summary>
        private void PreviousJobAddEdit_Click(object sender, EventArgs args)
        {
            ima.HR.dlgPreviousJob b = new ima.HR.dlgPreviousJob();
            try
            {
                // Stays false while the child dialog is open and is set back to true in finally on
                // every exit path.
                this.SyncGrid = false;
                Int32 c = -1;
                Boolean e = !(sender == this.mnuEditPreviousJob);
                if (!e)
                {
                    c = this.gridPreviousJobs.CurrentID;
                    e = !Locking.IsRecordLocked("tblEmployee_PreviousJob", this.gridPreviousJobs.CurrentID);
                    if (!e)
                        return;
                    Boolean m = Locking.LockRecord("tblEmployee_PreviousJob", this.gridPreviousJobs.CurrentID);
                }
                e = !(b.Setup(c, this.recID) == 0);
                if (!e)
                {
                    DialogResult n = b.ShowDialog();
                    // e is false, and the grid reloads on the dialog's recID, when the user
                    // pressed OK or the dialog reports changed data. A cancel with no changes
                    // skips the reload.
                    e = b.DialogResult != DialogResult.OK && !b.DataHasBeenChanged;
                    if (!e)
                    {
                        this.LoadPreviousJobs(b.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception d)
            {
                DialogResult t = gf.pMessage("Exception: PreviousJobAddEdit_Click()", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("IMA Unhandled Exception: PreviousJobAddEdit_Click() | " + d.Message);
            }
            finally
            {
                // Runs on every path, including add and the early return for a locked row. It
                // targets whichever row is current at this moment, which after a reload is the one
                // Locate selected.
                Boolean ao = Locking.UnlockOwnRecord("tblEmployee_PreviousJob", this.gridPreviousJobs.CurrentID);
                this.SyncGrid = true;
                b.Dispose();
            }
        }

        /// <summary>
        /// Same lock check, confirmation and soft delete as for employee records, applied to
        /// tblEmployee_PreviousJob.
        /// </summary>
        private void DeletePreviousJob_Click(object sender, EventArgs args)
        {
            Boolean b = !Locking.IsRecordLocked("tblEmployee_PreviousJob", this.gridPreviousJobs.CurrentID);
            if (!b)
            {
                return;
            }
            b = !(gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes);
            if (b)
            {
                return;
            }
            Int32 n = DBUtils.SetRecordAsDeleted("tblEmployee_PreviousJob", "Deleted", "DeletedByID", "DateOfDeleting", GV.gv.UserData.ID.ToString(), this.gridPreviousJobs.CurrentID);
            this.LoadPreviousJobs(-1);
        }

        private void RefreshPreviousJobs_Click(object sender, EventArgs args)
        {
            // Reloads and keeps the current previous-job row selected.
            this.LoadPreviousJobs(this.gridPreviousJobs.CurrentID);
        }

        /// <summary>
        /// Works like LoadPreviousJobs for the contracts view. Only the contract-type name column
        /// fills the spare width.
        /// </summary>
        private void LoadContracts(Int32 selectID)
        {
            String b = String.Format(String.Format("SELECT * FROM AAA_vwEmployees_Contract WHERE EmployeeID = {0} AND NOT Deleted ORDER BY DateFrom DESC", this.recID), new Object[] { });
            TDataSetStruct c = DBUtils.GetDataSet(b);
            Boolean d = !(c.BasePackage.Result == 0);
            if (!d)
            {
                this.gridContracts.Setup(c.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                this.gridContracts.Columns["ctrContractTypeName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                d = selectID == -1;
                if (!d)
                    this.gridContracts.Locate("ID", selectID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Employee | Contract | " + c.BasePackage.LogMessage);
            }
            this.btnAddContract.Enabled = GV.gv.pageRight.canInsert;
            this.btnEditContract.Enabled = GV.gv.pageRight.canEdit && this.gridContracts.Rows.Count > 0;
            this.btnDeleteContract.Enabled = GV.gv.pageRight.canDelete && this.gridContracts.Rows.Count > 0;
            Boolean bg = this.gridContracts.Focus();
        }

        private void Save_Click(object sender, EventArgs args)
        {
            // All saving is delegated to SaveData.
            Boolean b = this.SaveData();
        }

        private void ClearPicture()
        {
            this.picEmployee.Image = null;
        }

        /// <summary>
        /// Shows the default image held by ucPicture, while ClearPicture leaves the box empty.
        /// </summary>
        private void SetDefaultPicture()
        {
            this.picEmployee.Image = this.ucPicture.defaultPicture.Image;
        }

        /// <summary>
        /// Opens the image loader bound to tblEmployee.Picture for row recID. On OK the saved image
        /// goes into picPhoto, and the dialog is disposed whatever the result.
        /// </summary>
        private void LoadPicture_Click(object sender, EventArgs args)
        {
            dlgLoadImage b = new dlgLoadImage();
            Int32 l = b.Setup("tblEmployee", "Picture", "ID", this.recID, true);
            if (b.ShowDialog() == DialogResult.OK)
                this.picPhoto.Image = b.savedImage;
            b.Dispose();
        }

        /// <summary>
        /// Replaces the CanViewInDocuments cell with a centred icon when its value converts to a
        /// positive integer. Header cells (RowIndex -1) and other columns are not touched. A zero
        /// or negative value, or a conversion that throws into the empty catch, leaves the default
        /// painting because Handled stays false.
        /// </summary>
        private void gridDocuments_CellPainting(object sender, DataGridViewCellPaintingEventArgs args)
        {
            Int32 b, c;
            Boolean d = args.ColumnIndex != this.gridDocuments.Columns["CanViewInDocuments"].Index || !(args.RowIndex > -1);
            if (!d)
            {
                try
                {
                    d = Convert.ToInt32(this.gridDocuments.Rows[args.RowIndex].Cells["CanViewInDocuments"].Value) <= 0;
                    if (!d)
                    {
                        // Centring offsets: a 100×22 cell with a 16×16 icon gives b = 50 - 8 = 42
                        // and c = 11 - 8 = 3, added to the cell's X and Y.
                        b = Convert.ToInt32((args.CellBounds.Width / 2f) - (Visual.Document_Web_short.Width / 2f));
                        c = Convert.ToInt32((args.CellBounds.Height / 2f) - (Visual.Document_Web_short.Height / 2f));
                        args.Graphics.DrawImage(Visual.Document_Web_short, args.CellBounds.X + b, args.CellBounds.Y + c, Visual.Document_Web_short.Width, Visual.Document_Web_short.Height);
                        // Handled stops the grid from also drawing the cell's own value over the
                        // icon.
                        args.Handled = true;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// CurrentID -1 means no row is selected. Otherwise the uploaded documents are opened
        /// read-only (CanChange false), and the grid is reloaded on the same row afterwards.
        /// </summary>
        private void ViewDocuments_Click(object sender, EventArgs args)
        {
            if (this.gridDocuments.CurrentID == -1)
            {
                return;
            }
            dlgUploadedDocs b = new dlgUploadedDocs();
            b.CanChange = false;
            b.Setup("tblEmployee_Document", this.gridDocuments.CurrentID);
            DialogResult g = b.ShowDialog();
            b.Dispose();
            this.LoadDocuments(this.gridDocuments.CurrentID);
        }

        /// <summary>
        /// The expatriate-documents version of ViewDocuments_Click, using
        /// tblEmployee_Expatriate_Document.
        /// </summary>
        private void ViewExpatriateDocuments_Click(object sender, EventArgs args)
        {
            if (this.gridExpatriateDocuments.CurrentID == -1)
            {
                return;
            }
            dlgUploadedDocs b = new dlgUploadedDocs();
            b.CanChange = false;
            b.Setup("tblEmployee_Expatriate_Document", this.gridExpatriateDocuments.CurrentID);
            DialogResult d = b.ShowDialog();
            b.Dispose();
            this.LoadExpatriateDocuments(this.gridExpatriateDocuments.CurrentID);
        }

        /// <summary>
        /// Same icon painting as gridDocuments_CellPainting, for the expatriate-documents grid.
        /// </summary>
        private void gridExpatriateDocuments_CellPainting(object sender, DataGridViewCellPaintingEventArgs args)
        {
            Int32 b, c;
            Boolean d = args.ColumnIndex != this.gridExpatriateDocuments.Columns["CanViewInDocuments"].Index || !(args.RowIndex > -1);
            if (!d)
            {
                try
                {
                    d = Convert.ToInt32(this.gridExpatriateDocuments.Rows[args.RowIndex].Cells["CanViewInDocuments"].Value) <= 0;
                    if (!d)
                    {
                        b = Convert.ToInt32((args.CellBounds.Width / 2f) - (Visual.Document_Web_short.Width / 2f));
                        c = Convert.ToInt32((args.CellBounds.Height / 2f) - (Visual.Document_Web_short.Height / 2f));
                        args.Graphics.DrawImage(Visual.Document_Web_short, args.CellBounds.X + b, args.CellBounds.Y + c, Visual.Document_Web_short.Width, Visual.Document_Web_short.Height);
                        args.Handled = true;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Fills the combos, then creates or loads the employee, then points the child controls at
        /// recID. Any exception logs the message, tells the user and destroys the form.
        /// </summary>
        private void InitItems(object sender, EventArgs args)
        {
            // The timer is switched off first, so one tick runs this setup only once.
            this.timerInit.Enabled = false;
            try
            {
                this.ucExplanation.Setup("SysExplanationType", false, true);
                // Copy gives each combo its own DataSet instead of binding to the cached one in
                // fstr.
                Functions.FillCombo(this.cboCategory, "ID", "Name", fstr.Categories.dataSet.Copy(), false, true);
                Functions.FillCombo(this.cboControlType, "ctrID", "ctrName", "SELECT * FROM " + GV.gv.IMA_MainDBName + ".dctControlType ORDER BY ctrName", false, true);
                Functions.FillCombo(this.cboWorkPosition, "wptID", "wptName", "SELECT * FROM " + GV.gv.IMA_MainDBName + ".dctWorkPosition ORDER BY wptName", false, true);
                Functions.FillMultiColumnCombo(this.mcboDepartment, "ID", "Name", "SELECT ID, Name, Color FROM tblDepartment ORDER BY Name", false, true);
                Functions.FillMultiColumnCombo(this.mcboOrganization, "ID", "Name", fstr.Organizations.dataSet.Copy(), false, true);
                Functions.FillCombo(this.cboStatus, "ID", "Name", fstr.Statuses.dataSet.Copy(), false, false);
                SysEnums.Fill_Gender(this.cboGender, false, true);
                this.cboGender.SelectedIndex = 0;
                // A new employee is inserted at once so that the child controls have a real ID to
                // attach to.
                if (this.recID == -1)
                {
                    TDataSetStruct b = DBUtils.GetDataSet("SELECT * FROM tblEmployee ORDER BY ID DESC LIMIT 1");
                    // The next reference number is the one on the row with the highest ID plus
                    // one. If that row holds 57 the new employee gets 58, and a missing value
                    // counts as 0, so it gives 1. An empty table also counts as 0.
                    Int32 c = (b.dataSet.Tables[0].Rows.Count > 0 ? FinFunc.GetObjValInt(b.dataSet.Tables[0].Rows[0]["ReferenceNumber"], 0) : 0) + 1;
                    DbCommand d = null;
                    // A fresh insert command is created on the shared connection and kept on the
                    // adapter. The following lines give it SQL and three parameters.
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    d = DBUtils.dbDataAdapter.InsertCommand;
                    d.CommandText = "INSERT INTO tblEmployee (ppcPersonType, EmployeeCode, ReferenceNumber) VALUES (@ppcPersonType, @EmployeeCode, @ReferenceNumber)";
                    d.Parameters.Add(DBUtils.GetDBParamString("EmployeeCode", ""));
                    d.Parameters.Add(DBUtils.GetDBParamInt32("ppcPersonType", this.PersonType));
                    d.Parameters.Add(DBUtils.GetDBParamInt32("ReferenceNumber", c));
                    // The employee row, its workplace row and the optional address link share this
                    // one transaction, and each command is attached to DBUtils.dbTransaction
                    // before it runs.
                    TTransactionStruct dk = DBUtils.BeginTransaction();
                    d.Transaction = DBUtils.dbTransaction;
                    d.ExecuteNonQuery();
                    // The new primary key has to be read right after the tblEmployee insert,
                    // because the inserts that follow use it as EmployeeID.
                    this.recID = DBUtils.ReturnPK("tblEmployee", "ID");
                    MySql.Data.MySqlClient.MySqlCommand e = DBUtils.CommandInsert();
                    e.CommandText = "INSERT INTO tblEmployee_ActualWorkPlace (ppcPersonType, EmployeeID, Deleted) VALUES (@ppcPersonType, @EmployeeID, @Deleted)";
                    MySql.Data.MySqlClient.MySqlParameter f = e.Parameters.Add(DBUtils.GetDBParamInt32("ppcPersonType", fstr.EmployeePersonType));
                    MySql.Data.MySqlClient.MySqlParameter g = e.Parameters.Add(DBUtils.GetDBParamInt32("EmployeeID", this.recID));
                    e.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("InsertedByID", GV.gv.UserData.ID));
                    e.Parameters.Add(DBUtils.GetDBParamInt32("Deleted", 0));
                    e.Transaction = DBUtils.dbTransaction;
                    Int32 de = e.ExecuteNonQuery();
                    // The computed reference number is shown only after both inserts have run.
                    this.txtReferenceNumber.Text = c.ToString();
                    if (this.AddressID != -1)
                    {
                        // Command d is reused for the address link. Its earlier parameters stay in
                        // the collection next to the two added here.
                        d.CommandText = "INSERT INTO tblEmployee_Address (EmployeeID, Address_ID) VALUES (@EmployeeID, @Address_ID)";
                        Int32 dj = d.Parameters.Add(DBUtils.GetDBParamInt32("EmployeeID", this.recID));
                        d.Parameters.Add(DBUtils.GetDBParamInt32("Address_ID", this.AddressID));
                        d.Transaction = DBUtils.dbTransaction;
                        Int32 dm = d.ExecuteNonQuery();
                    }
                    // The transaction is committed only after every insert for the new employee
                    // has run.
                    TBaseStruct dn = DBUtils.Commit();
                    this.RecordState(-1);
                    // The flag is set because the tblEmployee row now exists before the user has
                    // saved anything.
                    this.DelRecOnExit = true;
                    this.chkActive.Checked = true;
                    // Change tracking is attached in this branch only. Control_Changed then marks
                    // the form as edited.
                    ControlsUtils.AddChangedHandler(this, new EventHandler(this.Control_Changed));
                }
                else
                {
                    // The warning shows when no undeleted workplace row exists or when its
                    // ReferenceNumber is missing or not positive; a missing value counts as -1.
                    TDataSetStruct g = DBUtils.GetDataSet("SELECT * FROM tblEmployee_ActualWorkPlace WHERE NOT Deleted AND EmployeeID = " + recID);
                    this.pnlWorkPlaceWarning.Visible = g.dataSet.Tables[0].Rows.Count == 0 || FinFunc.GetObjValInt(g.dataSet.Tables[0].Rows[0]["ReferenceNumber"], -1) <= 0;
                    TDataSetStruct i = new TDataSetStruct();
                    // A failed load logs the message, informs the user, destroys the form and
                    // returns before the child controls are set up.
                    i = DBUtils.GetDataSet("SELECT * FROM tblEmployee WHERE NOT Deleted AND ID = " + this.recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (i.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("EMployee | InitItems | " + i.BasePackage.LogMessage);
                        DialogResult ee = gf.pMessage(GV.gv.m_loadDataFailed, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                        this.DestroyForm();
                        return;
                    }
                    // The first row is taken, and FillControls copies its values into the dialog.
                    DataRow l = i.dataSet.Tables[0].Rows[0];
                    this.FillControls(l);
                }
                this.ucAddress.ParentName = this.Name;
                // For a new employee recID is already the freshly inserted ID here, so the child
                // lists load against the new row.
                this.ucAddress.EmployeeID = this.recID;
                this.ucAddress.GetAddress(-1);
                this.ucPhone.ParentName = this.Name;
                this.ucPhoneList.ParentName = this.Name;
                this.ucEmail.ParentName = this.Name;
                this.ucMessenger.ParentName = this.Name;
                this.ucDocuments.Setup("tblEmployee", this.recID, true, false, false, -1, false);
                this.ucPicture.Setup("tblEmployee", this.recID, true);
                ima.UserControls.ucEmail cu = this.ucEmail;
                ima.UserControls.ucPhone cv = this.ucPhone;
                Boolean r;
                // The chained assignment hides the single-entry messenger, phone and email
                // controls; their list versions below are the ones loaded.
                this.ucMessenger.Visible = r = false;
                cv.Visible = r = r;
                cu.Visible = r;
                this.ucPhoneList.EmployeeID = this.recID;
                this.ucPhoneList.GetPhone(-1);
                this.ucEmailList.EmployeeID = this.recID;
                this.ucEmailList.GetEmail(-1);
                this.ucMessengerList.EmployeeID = this.recID;
                this.ucMessengerList.GetMessengerAddress(-1);
                // This is set only after every step above has succeeded.
                this.IsDataLoadFinished = true;
            }
            catch (Exception m)
            {
                FileUtils.WriteInLogIMA("Employee | InitItems | " + m.Message);
                DialogResult t = gf.pMessage(GV.gv.m_loadDataFailed, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                this.DestroyForm();
            }
        }

        private void Control_Changed(object sender, EventArgs args)
        {
            // The flag is only set here and never cleared.
            this.ControlsChanged = true;
        }
    }
}
