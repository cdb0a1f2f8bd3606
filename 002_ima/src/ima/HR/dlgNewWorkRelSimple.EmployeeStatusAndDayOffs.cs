/*
 * Keeps part of the work-relation dialog in step with the user's choices. When the employee status
 * or job category changes, it shows, hides, resets and enables tax-related controls, then restacks
 * the panels whose heights changed. While the dialog is open, it registers itself as an
 * application-wide message filter, so a mouse-wheel message over a control inside one of the
 * listed panels goes to that panel instead of the child. It also lists, opens, refreshes and
 * soft-deletes day-off entries in grdDayOffs, locking a record while its editor is open. Leave
 * handlers on the ban fields copy an entered amount into related fields.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using global::Utils;
using global::Utils.Definitions;

namespace ima.HR
{
    public partial class dlgNewWorkRelSimple : Repository.dlgLeftMenuBase, IMessageFilter
    {
        #region EmployeeStatus_Changed
        /// <summary>
        /// Runs three independent visibility checks against the selected status, the job category
        /// code and the payroll tax type, and ends by restacking the panels, because each check can
        /// change panel heights.
        /// </summary>
        private void EmployeeStatus_Changed(Object sender, EventArgs e)
        {
            // The status comes from a column of the selected work-relation row; 2 is the fallback
            // integer when that column cannot be read as a number.
            SysEnums.seEmployeeStatusType statusType = (SysEnums.seEmployeeStatusType)FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbEmployee_WorkRelation, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632090), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1677672)), 2);
            string code = Functions.GetOneColFromCombo(cbxJobCategory, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2217260), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2217237));
            // The tax type belongs to the current payroll, not to this dialog, so the same job
            // code can allow options under one payroll and not under another.
            SysEnums.seCompanyTaxType taxType = A.cb66a2f0cfe4bc182275faf5663a3681b.c856ef8dcd0b2102b26b479aa10255538.currentPayroll.TaxType;

            //codes for which the additional options are not offered
            string[] noOptionCodes = new string[]
            {
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(125704),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233879),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1828632),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1828642),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233884),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233889),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233894),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233899),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233906),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233913),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233920),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1829264),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233927),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233934),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1829271),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233941),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233948),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233955),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233962),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233969)
            };
            // Options are refused when the tax type is still the enum default or the job code is
            // in the list above. A code not found gives IndexOf -1, which counts as allowed.
            bool optionsAllowed = taxType != default(SysEnums.seCompanyTaxType) && Array.IndexOf(noOptionCodes, code) < 0;
            if (!optionsAllowed)
            {
                // Hiding the panel is not enough: the venture base is reset to its first item and
                // the partial-tax box is unchecked, so no hidden value survives into the saved
                // data.
                plEnterpreneur.Visible = false;
                cbVentureBase.SelectedIndex = 0;
                chbPartallyPaysTax.Checked = false;
                chbPartallyPaysTax.Enabled = false;
                cbVentureBase.Enabled = false;
            }
            else
            {
                // Enabling does not show the panel by itself. It becomes visible only for the
                // JointVenture or Entrepreneur status, so other statuses keep it hidden even with
                // options allowed.
                chbPartallyPaysTax.Enabled = true;
                cbVentureBase.Enabled = true;
                plEnterpreneur.Visible = statusType == SysEnums.seEmployeeStatusType.JointVenture || statusType == SysEnums.seEmployeeStatusType.Entrepreneur;
            }

            //codes for which the check box is hidden for a joint venture
            string[] jointVentureCodes = new string[]
            {
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1171313),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233976),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233906),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233913),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233920),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1829264),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233927),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233934),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1829271),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233941),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1829278),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233948),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233955),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233962),
                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233969)
            };
            // The check box is hidden only when both conditions hold: the status is JointVenture
            // and the code is in the list. Any other status keeps it visible whatever the code.
            bool showCheck = statusType != SysEnums.seEmployeeStatusType.JointVenture || Array.IndexOf(jointVentureCodes, code) < 0;
            if (!showCheck)
            {
                // It is unchecked before being hidden, so a value the user can no longer see is
                // not kept.
                chbPaysTax.Checked = false;
                chbPaysTax.Visible = false;
            }
            else
                chbPaysTax.Visible = true;

            // Under any other tax type, this block is skipped and the panel keeps whatever
            // visibility it already had.
            if (taxType == SysEnums.seCompanyTaxType.cttKATA)
            {
                //codes for which the panel is shown under this tax type
                string[] taxCodes = new string[]
                {
                    A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233983),
                    A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1828647),
                    A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1828642),
                    A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1828632),
                    A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233988),
                    A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1171313),
                    A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233976),
                    A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233993),
                    A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233913),
                    A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2234000)
                };
                if (Array.IndexOf(taxCodes, code) >= 0)
                    ca8fa653ab8196a6d17b46b4d9b5f3b90.Visible = true;
                else
                {
                    // Outside the listed codes, the check box inside the panel is cleared before
                    // the panel is hidden.
                    ce85d385903570d376643467cf03ea3e8.Checked = false;
                    ca8fa653ab8196a6d17b46b4d9b5f3b90.Visible = false;
                }
            }
            // Visibility changes above alter the height of the container measured in GEM_2, so the
            // layout must be recomputed after them.
            GEM_2();
        }
        #endregion EmployeeStatus_Changed

        #region PreFilterMessage
        /// <summary>
        /// Returning true stops the message from being dispatched further, and false lets normal
        /// processing continue. Because the filter is application-wide, it sees wheel messages for
        /// every window while it is registered.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_MOUSEWHEEL)
            {
                // The handle may belong to a child window of a control, so FromChildHandle finds
                // the owning control, and null means it is not a managed control.
                Control ctrl = Control.FromChildHandle(m.HWnd);
                if (ctrl == null) return false;
                if (ctrl.Parent == null) return false;
                // Only controls whose direct parent is one of these panels are redirected. A
                // control nested deeper is compared by its own parent and is left alone.
                if (
                       object.ReferenceEquals(ctrl.Parent, cc459e636c4172a05049b0c06ac2d15c5)
                    || object.ReferenceEquals(ctrl.Parent, c6beac08dcfa17a165741a5353f02ca02)
                    || object.ReferenceEquals(ctrl.Parent, plEnterpreneur)
                    || object.ReferenceEquals(ctrl.Parent, cad117c03098f0c05ad97ef09bbc7d908)
                    || object.ReferenceEquals(ctrl.Parent, ca8fa653ab8196a6d17b46b4d9b5f3b90)

                    || object.ReferenceEquals(ctrl.Parent, c8375dca854681ff2b0e9301d2ae2c9ec)
                    || object.ReferenceEquals(ctrl.Parent, cab62af172606f437d24ceb1b2d714492)
                    || object.ReferenceEquals(ctrl.Parent, c523abc3763245732f933028de11e3ca0)
                    || object.ReferenceEquals(ctrl.Parent, c39691b78ded13d57c546a52760e3c682)
                    || object.ReferenceEquals(ctrl.Parent, cf2e4409dd61a5d2310e31831a634e3fb)

                    || object.ReferenceEquals(ctrl.Parent, ccd9a9554193484c85877a96b4b392137)
                    || object.ReferenceEquals(ctrl.Parent, pnlLoan)
                    || object.ReferenceEquals(ctrl.Parent, c64d19e824ea02a1122eff2396d04986e)
                )
                {
                    // For a wheel message, lParam carries the cursor position in screen
                    // coordinates, x in the low 16 bits and y in the high 16 bits.
                    Point mPoint = new Point((int)m.LParam & 0xffff, (int)m.LParam >> 16);
                    // The point is converted to the control's client coordinates, so only a wheel
                    // turned while the cursor is actually over the control is taken over.
                    if (ctrl.ClientRectangle.Contains(ctrl.PointToClient(mPoint)))
                    {
                        // The message is retargeted to the parent panel and handed to whichever of
                        // the two custom panel types it is, so the panel scrolls instead of the
                        // child changing its value.
                        m.HWnd = (ctrl.Parent as Panel).Handle;
                        if (ctrl.Parent is pComponents.pCollapsePanel) (ctrl.Parent as pComponents.pCollapsePanel).HandleChildMessage(m);
                        if (ctrl.Parent is pComponents.pPanel) (ctrl.Parent as pComponents.pPanel).HandleChildMessage(m);
                        // Swallowing the message keeps the child control, for example a combo box,
                        // from also acting on the wheel.
                        return true;
                    }
                }
            }
            return false;
        }


        #endregion

        #region GEM_2
        /// <summary>
        /// Resizes the container to fit its visible children, then places each dependent panel 3
        /// pixels below the one it follows.
        /// </summary>
        private void GEM_2()
        {
            // Layout is suspended so the moves below do not each trigger a relayout of the dialog.
            A.c350769ad396b3543a5fe91c4a2091a47.SuspendControlLayout(this);
            int iHeight = 0;
            // Hidden children add nothing, so showing or hiding one of them in
            // EmployeeStatus_Changed grows or shrinks the container. For example, visible heights
            // of 40 and 60 give a container height of 100 + 33 = 133.
            foreach (Control c in c0d4079a3f21006f448c21b0962c50731.Controls)
            {
                if (c.Visible)
                {
                    iHeight += c.Height;
                }
            }
            c0d4079a3f21006f448c21b0962c50731.Height = iHeight + 33;
            //
            c523abc3763245732f933028de11e3ca0.Location = new Point(c523abc3763245732f933028de11e3ca0.Location.X, c0d4079a3f21006f448c21b0962c50731.Location.Y + c0d4079a3f21006f448c21b0962c50731.Height + 3);
            // The order of these assignments matters, because each panel is placed from the
            // Location and Height of one already moved above it. This one and the next share the
            // same Y, both sitting below c523abc3763245732f933028de11e3ca0.
            cc459e636c4172a05049b0c06ac2d15c5.Location = new Point(cc459e636c4172a05049b0c06ac2d15c5.Location.X, c523abc3763245732f933028de11e3ca0.Location.Y + c523abc3763245732f933028de11e3ca0.Height + 3);
            cf2e4409dd61a5d2310e31831a634e3fb.Location = new Point(cf2e4409dd61a5d2310e31831a634e3fb.Location.X, c523abc3763245732f933028de11e3ca0.Location.Y + c523abc3763245732f933028de11e3ca0.Height + 3);
            ccd9a9554193484c85877a96b4b392137.Location = new Point(ccd9a9554193484c85877a96b4b392137.Location.X, cc459e636c4172a05049b0c06ac2d15c5.Location.Y + cc459e636c4172a05049b0c06ac2d15c5.Height + 3);
            c64d19e824ea02a1122eff2396d04986e.Location = new Point(c64d19e824ea02a1122eff2396d04986e.Location.X, ccd9a9554193484c85877a96b4b392137.Location.Y + ccd9a9554193484c85877a96b4b392137.Height + 3);
            // This panel is placed from pnlLoan, which is not moved here, so its position follows
            // pnlLoan rather than the chain above.
            cacf5740b2b7d48a135962fd047870df0.Location = new Point(cacf5740b2b7d48a135962fd047870df0.Location.X, pnlLoan.Location.Y + pnlLoan.Height + 3);
            //
            A.c350769ad396b3543a5fe91c4a2091a47.ResumeControlLayout(this);
            //
            c6beac08dcfa17a165741a5353f02ca02.BringToFront();
            // Raising these panels in the z-order keeps them drawn above siblings they may overlap
            // after the moves.
            plEnterpreneur.BringToFront();
            ca8fa653ab8196a6d17b46b4d9b5f3b90.BringToFront();
        }
        #endregion

        #region PreFilterMessage
        #region PreFilterMessage_Load
        private void PreFilterMessage_Load(Object sender, EventArgs e)
        {
            // Registering on Load and removing on FormClosing limits the filter to the dialog's
            // open lifetime. Without the removal, the application would keep calling into a closed
            // dialog.
            Application.AddMessageFilter(this);
        }
        #endregion PreFilterMessage_Load

        #region PreFilterMessage_FormClosing
        private void PreFilterMessage_FormClosing(Object sender, EventArgs e)
        {
            Application.RemoveMessageFilter(this);
        }
        #endregion PreFilterMessage_FormClosing
        #endregion PreFilterMessage

        #region LoadEntry
        /// <summary>
        /// RecordID -1 opens the editor for a new entry. Any other value edits that record, which
        /// is first checked for a lock and then locked here.
        /// </summary>
        private void LoadEntry(int RecordID)
        {
            string TableName = CommonSettings.DCGeneralPage.GetPropAsString("LocalDatabaseTableOnlineTable");
            dlgWorkRelDayoff entryForm = new dlgWorkRelDayoff();
            try
            {
                // Grid synchronisation is switched off while the editor is open, and the finally
                // block restores it.
                SyncGrid = false;
                if (RecordID != -1)
                {
                    switch (Locking.IsRecordLocked(TableName, RecordID))
                    {
                        case true:
                            // Returning inside try still runs the finally block, so SyncGrid is
                            // restored and the editor form is disposed.
                            return;
                    }
                    bool lockOK = Locking.LockRecord(TableName, RecordID);
                }
                // Setup returning 0 is treated as success. Any other result shows the insert error
                // instead of the editor.
                switch (entryForm.Setup(RecordID, recID, dtpStart.Value, -1, emplID, false) == 0)
                {
                    case true:
                        entryForm.BirthDate = BirthDate;
                        DialogResult DR = entryForm.ShowDialog();
                        switch (entryForm.DialogResult == DialogResult.OK)
                        {
                            case true:
                                // After OK, the grid is reloaded and positioned on the record the
                                // editor saved, which for a new entry is the newly created ID.
                                UpdateControls(entryForm.recID);
                                break;
                        }
                        break;
                    default:
                        Functions.ShowInsertError();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported to the user and written to the log rather than
                // propagated out of the event handler.
                DialogResult DR = gf.pMessage(CommonSettings.DCGeneralPage.GetPropAsString("MsgError"), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(CommonSettings.DCGeneralPage.GetPropAsString("Exception") + ex.Message);
            }
            finally
            {
                // Runs on success, failure and early return alike, so an edited record is unlocked
                // and the form is always disposed once created.
                if (RecordID != -1)
                    Locking.UnlockOwnRecord(TableName, RecordID);
                SyncGrid = true;
                entryForm.Dispose();
            }
        }
        #endregion LoadEntry



        #region DatagridView1_CellDoubleClick
        private void DatagridView1_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are ignored, so only data rows open the editor.
            if (e.RowIndex > -1)
                LoadEntry(grdDayOffs.CurrentID);
        }
        #endregion DatagridView1_CellDoubleClick

        #region RefreshEntries
        private void RefreshEntries(Object sender, EventArgs e)
        {
            // Reloads the grid and positions it on DayoffID, the current-year entry found by the
            // previous UpdateControls call.
            UpdateControls(DayoffID);
        }
        #endregion RefreshEntries

        #region PopMenu_LoadEntry
        private void PopMenu_LoadEntry(Object sender, EventArgs e)
        {
            // Only the edit menu item opens the current row. Any other sender of this handler
            // creates a new entry.
            if (sender == tsmDayoffEdit)
                LoadEntry(grdDayOffs.CurrentID);
            else
                LoadEntry(-1);
        }
        #endregion PopMenu_LoadEntry

        #region PopMenu_DeleteEntry
        private void PopMenu_DeleteEntry(Object sender, EventArgs e)
        {
            // Only a DialogResult.Yes answer deletes. Any other answer leaves the data untouched.
            switch (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                case true:
                    // The row is marked as deleted rather than removed, identified by the grid's
                    // current ID and stamped with the current user's ID.
                    int iRes = DatabaseUtils.DBUtils.SetRecordAsDeleted(CommonSettings.DCGeneralPage.GetPropAsString("LocalDatabaseTableOnlineTable"), CommonSettings.DCGeneralPage.GetPropAsString("DayoffID"), CommonSettings.DCGeneralPage.GetPropAsString("DeleteMessage"), FinFunc.SS("5pA4ZiK4p6c6Z6ZxbTDbcbkcUYk"), GV.gv.UserData.ID.ToString(), grdDayOffs.CurrentID);
                    UpdateControls(-1);
                    break;
            }
        }
        #endregion PopMenu_DeleteEntry


        #region UpdateControls
        /// <summary>
        /// Reloads the day-off rows for recID and positions the grid on ID, or leaves the position
        /// alone when ID is -1.
        /// </summary>
        private void UpdateControls(int ID)
        {
            TDataSetStruct Datas = DatabaseUtils.DBUtils.GetDataSet(string.Format(CommonSettings.DCGeneralPage.GetPropAsString("Sql_Str1"), recID));
            // DayoffID is reset before the scan, so it stays -1 when the load fails or no row
            // falls in the server's current year.
            DayoffID = -1;

            switch (Datas.BasePackage.Result == 0)
            {
                case true:
                    foreach (DataRow r in Datas.dataSet.Tables[0].Rows)
                    {
                        int recYear = FinFunc.GetObjValInt(r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(90924)], -1);
                        // Only the first row whose year matches the server date's year is taken.
                        // Later rows for the same year are ignored by the break.
                        if (recYear == GV.gv.ServerDate.date.Year)
                        {
                            DayoffID = FinFunc.GetObjValInt(r[CommonSettings.DCGeneralPage.GetPropAsString("DayoffID")], -1);
                            break;
                        }
                    }

                    // The saved grid properties for this form are applied before Setup fills the
                    // grid with the new data set.
                    GridFunctions.GetGridProperties(this.grdDayOffs, this.Name);
                    grdDayOffs.Setup(Datas.dataSet, CommonSettings.DCGeneralPage.GetPropAsString("DayoffID"), GV.gv.UserData.HeadersMultiline);
                    switch (ID != -1)
                    {
                        case true:
                            grdDayOffs.Locate(CommonSettings.DCGeneralPage.GetPropAsString("DayoffID"), ID);
                            break;
                    }
                    break;
                default:
                    // On failure, the grid is not set up again and keeps its previous rows, so the
                    // row count used below reflects the old contents.
                    FileUtils.WriteInLogIMA(CommonSettings.DCGeneralPage.GetPropAsString("UpdateControlsErrorMessage") + Datas.BasePackage.LogMessage);
                    break;
            }

            //-------------------------------   Enabled/Disabled Controls  ------------------------------- 
            tsmDayoffEdit.Enabled = tsmDayoffDelete.Enabled = (grdDayOffs.Rows.Count > 0);
        }
        #endregion UpdateControls



        #region pComboBox3_SelectedIndexChanged
        private void pComboBox3_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // IsDataLoadFinished doubles as a re-entrancy guard. Clearing it while the controls
            // change stops handlers that check it from reacting to these changes.
            if (!IsDataLoadFinished)
                return;
            IsDataLoadFinished = false;
            SysEnums.sePayrollBanType BanType = GetPayrollBanType();
            // When the check box is unchecked, only the field matching the ban type (percent or
            // amount) is enabled. When it is checked, their enabled state is left as it was.
            switch (cca4911a5a4191a22d2cb498558a7cd06.Checked)
            {
                case false:
                    m_txtBanPercent.Enabled = BanType == SysEnums.sePayrollBanType.pbtt_percent;
                    c6f18b25d1a7ff7a58a1198e1be177ed6.Enabled = BanType == SysEnums.sePayrollBanType.pbtt_amount;
                    break;
            }
            // This control's visibility always follows the check box, and the Leave handlers below
            // use that visibility to decide whether to fill its field.
            cbab8b4f4e27886bd61847b14e328bb57.Visible = cca4911a5a4191a22d2cb498558a7cd06.Checked;
            IsDataLoadFinished = true;
        }
        #endregion pComboBox3_SelectedIndexChanged



        #region pTextBox3_Leave
        private void pTextBox3_Leave(Object sender, EventArgs e)
        {
            // The same most-negative decimal is passed as the fallback and compared against, so a
            // result equal to it counts as no usable amount, and nothing is copied.
            switch (FinFunc.GetObjValDecimal(m_txtBanAmount.Text, new Decimal(-1, -1, -1, true, 0), false) != new Decimal(-1, -1, -1, true, 0))
            {
                case true:
                    // The amount is copied only into a field that itself holds no usable value, so
                    // an existing entry is never overwritten here.
                    switch (FinFunc.GetObjValDecimal(c1f7ca2bd869178e1a35d3041e3e0c0c2.Text, new Decimal(-1, -1, -1, true, 0), false) == new Decimal(-1, -1, -1, true, 0))
                    {
                        case true:
                            c1f7ca2bd869178e1a35d3041e3e0c0c2.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(m_txtBanAmount.Text, 0, false));
                            break;
                    }
                    switch (cbab8b4f4e27886bd61847b14e328bb57.Visible)
                    {
                        case true:
                            switch (FinFunc.GetObjValDecimal(c2f873532257925176d400a77c6d1b465.Text, new Decimal(-1, -1, -1, true, 0), false) == new Decimal(-1, -1, -1, true, 0))
                            {
                                case true:
                                    c2f873532257925176d400a77c6d1b465.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(m_txtBanAmount.Text, 0, false));
                                    break;
                            }
                            break;
                    }
                    break;
            }
        }
        #endregion pTextBox3_Leave

        #region pTextBox5_Leave
        private void pTextBox5_Leave(Object sender, EventArgs e)
        {
            // A value read as zero copies nothing. Otherwise it overwrites the second field
            // whenever that field's control is visible, unlike the fill-if-empty rule above.
            switch (FinFunc.GetObjValDecimal(c1f7ca2bd869178e1a35d3041e3e0c0c2.Text, 0, false) != new Decimal(0))
            {
                case true:
                    switch (cbab8b4f4e27886bd61847b14e328bb57.Visible)
                    {
                        case true:
                            c2f873532257925176d400a77c6d1b465.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(c1f7ca2bd869178e1a35d3041e3e0c0c2.Text, 0, false));
                            break;
                    }
                    break;
            }
        }
        #endregion pTextBox5_Leave

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, not
            // during finalisation, before the base class releases its own resources.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion Dispose
    }
}
