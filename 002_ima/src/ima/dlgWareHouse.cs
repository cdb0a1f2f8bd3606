/*
 * Edits one warehouse record. Setup either loads an existing row into the controls or inserts a
 * new row at once, so recID holds a real key for the employee grid and the responsible-person
 * dialog; the OK handler then writes every control value back in a single update. The DelRecOnExit
 * flag ties the two ends together: Setup sets it after inserting, the OK handler clears it only
 * after a committed save, and FormClosing deletes the row while it is still set. The type radio
 * buttons decide which of the partner, employee and vehicle combos is enabled. The employees tab
 * reloads its grid through ShowEmployeeWarehouses, keyed by recID.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using pComponents;
using Repository;
using MySql.Data.MySqlClient;

namespace ima
{
    public partial class dlgWareHouse : dlgLeftMenuBase
    {
        /// <summary>
        /// Key of the edited warehouse; -1 until Setup loads or inserts a row.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Set true only when Setup inserts a row; the load handler then passes -1 to SetTitle
        /// instead of recID.
        /// </summary>
        public bool IsNew = false;
        /// <summary>
        /// Stays -1 unless the loaded row has a non-null value; the OK handler writes it back
        /// unchanged.
        /// </summary>
        public int AddressID = -1;

        #region CTR

        public dlgWareHouse()
        {
            InitializeComponent();
            // Set after InitializeComponent because the designer code assigns null to Language.
            dbgEmployees.Language = pLanguageClass.lngMain;
        }

        void dlgWareHouseFormLoad(object sender, EventArgs e)
        {
            SetTitle(IsNew ? -1 : recID, copyID);

            txtName.Focus();
            // Tab headers are hidden, so pages change only through the left-menu labels, whose Tag
            // holds the page index.
            tcWarehouse.HideTabs = true;
            // Passing the label as sender runs the same highlight-and-select path as a real click;
            // the event args are not read.
            ShowTabClick(lblTabGeneral, null);
        }

        /// <summary>
        /// Returns 0 on success. Returns -3 after a warning when the user lacks the insert right,
        /// and -1 when the row cannot be loaded or any step throws, in which case it also rolls
        /// back and logs.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                // The rights check comes before any database work, so a refused user leaves no
                // inserted row behind.
                bool b = Functions.GetRightValue("8010000", Functions.RightValues.CanInsert);
                if (!b)
                {
                    DialogResult dlg2 = Utils.gf.pMessage(A._351_43, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }

                // The designer starts btnAdd disabled, and only warehouse managers get it enabled
                // here.
                btnAdd.Enabled = GV.gv.UserData.IsWarehouseManager;

                Functions.FillCombo(cbPartner, A.x_878.ToString(), A._1290.ToString(), Functions.GetPartnerList(true,true).dataSet, false, true);

                // DataSet.Copy gives the combo its own copy of the shared partner-warehouse list
                // rather than the shared instance.
                Functions.FillMultiColumnCombo(cbPartnerWarehouse, A._1900_2.ToString(), A._1950_3.ToString(), WarehouseLists.PartnerWarehouses.dataSet.Copy(), false, true);
                Functions.FillCombo(cbVehicle, A._5000_11.ToString(), A._5021_18.ToString(), A.VehicleComboSQL, false, true);

                if (recID == -1)
                {
                    IsNew = true;

                    // A new record passes null to the employee query; the existing-record branch
                    // passes the row's stored employee value instead.
                    Functions.FillCombo(cbEmployee, A._2124_5.ToString(), A._2128_12.ToString(), gc.EmployeeComboSQL(null, false), false, true);

                    DbCommand cmd = null;

                    // Inserts a row with an empty name inside a transaction and reads the new key
                    // with ReturnPK before commit; if any step throws, the catch rolls back.
                    cmd = DBUtils.CommandInsert();
                    cmd.CommandText = A._5202_85;
                    cmd.Parameters.Add(DBUtils.GetDBParamString(A._5242_96, ""));

                    Definitions.TTransactionStruct d = DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;
                    int nRes = cmd.ExecuteNonQuery();
                    recID = DBUtils.ReturnPK(A._122_5, A._971_5);

                    Definitions.TBaseStruct d2 = DBUtils.Commit();

                    // From here on, closing the form without a successful OK deletes the row just
                    // inserted.
                    DelRecOnExit = true;
                }
                else // existing job
                {
                    Definitions.TDataSetStruct ds = new Definitions.TDataSetStruct();
                    ds = DBUtils.GetDataSet(A._231_85 + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero result returns before any row is read. An empty table makes
                    // Rows[0] throw, which the catch turns into -1.
                    if (ds.BasePackage.Result != 0) return -1;

                    DataRow dr = ds.dataSet.Tables[0].Rows[0];

                    Functions.FillCombo(cbEmployee, A._2124_5.ToString(), A._2128_12.ToString(), gc.EmployeeComboSQL(dr[A._1400_2], false), false, true);

                    GetWareHouseRow(dr);
                }

                return 0;
            }
            catch (Exception e)
            {
                Definitions.TBaseStruct d2 = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(A._210_42 + e.Message);
                return -1;
            }
        }

        private void GetWareHouseRow(System.Data.DataRow dr)
        {
            txtName.Text = dr[A._2390_6].ToString();

            SysEnums.seWarehouseType warehousetype;

            try
            {
                // Stored type text is parsed back into the enum. Empty or unknown text throws and
                // falls back to wt_part. A numeric string such as "7" parses to an undefined value
                // that matches no switch case, so the designer default rbOwn stays checked.
                warehousetype = (SysEnums.seWarehouseType)Enum.Parse(typeof(SysEnums.seWarehouseType), dr[A._2650_5].ToString());
            }
            catch
            {
                warehousetype = SysEnums.seWarehouseType.wt_part;
            }

            // All three combos are disabled first, so only the combo for the parsed type is
            // enabled afterwards.
            cbVehicle.Enabled = cbPartner.Enabled = cbEmployee.Enabled = false;

            // The flag is true only when the column text equals GV.gv.TrueText exactly.
            chkTopFlag.Checked = dr[A.VAT70].ToString() == GV.gv.TrueText;

            Functions.SetComboValue(cbPartnerWarehouse, dr[A._3841_3]);

            if (dr[A._1550_properties] != System.DBNull.Value) AddressID = Convert.ToInt32(dr[A._1550_properties]);

            chkGeneralFlag.Checked = gf.GetBoolVal(dr[A._4050567]);

            switch (warehousetype)
            {
                case SysEnums.seWarehouseType.wt_own:
                    rbOwn.Checked = true;
                    break;

                case SysEnums.seWarehouseType.wt_part:
                    // Checking the radio fires pRadioButton_CheckedChanged, which resets combos to
                    // -1, so the stored value is set after the check to avoid being wiped.
                    rbPartner.Checked = true;
                    cbPartner.Enabled = true;
                    Functions.SetComboValue(cbPartner, dr[A._3691945]);
                    break;

                case SysEnums.seWarehouseType.wt_empl:
                    rbEmployee.Checked = true;
                    cbEmployee.Enabled = true;
                    Functions.SetComboValue(cbEmployee, dr[A._1400_2]);
                    break;

                case SysEnums.seWarehouseType.wt_veh:
                    rbVehicle.Checked = true;
                    cbVehicle.Enabled = true;
                    Functions.SetComboValue(cbVehicle, dr[A._4050788]);
                    break;
            }
        }

        void dlgWareHouseFormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the row that Setup inserted when no OK save has committed; grid layout is
            // saved either way.
            if (DelRecOnExit) DBUtils.DeleteRecord(A._122_5, A._971_5, recID, false, false, true);
            GridFunctions.SaveGridProperties(dbgEmployees, this.Name);
        }

        #endregion

        #region btnOKClick

        /// <summary>
        /// Validates and saves, and the dialog stays open on an empty name, a failed top-flag check
        /// or a duplicate name. Any other save exception is logged and shown, and the dialog also
        /// stays open.
        /// </summary>
        void btnOKClick(object sender, EventArgs e)
        {
            // Trimming means a whitespace-only name is rejected like an empty one.
            if (txtName.Text.Trim() == "")
            {
                DialogResult dlg = Utils.gf.pMessage(A._380_5, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                bool b = txtName.Focus();
            }
            else
            {
                if (chkTopFlag.Checked)
                {
                    // When the top flag is checked and IsWareHouseTaken returns false, the user is
                    // informed and nothing is saved.
                    if (!WarehouseFunctions.IsWareHouseTaken(recID))
                    {
                        Utils.gf.pMessage(A.Ima_DalgWarehouse_3, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // The trimmed, escaped name and recID are formatted into the lookup, and any
                // returned row counts as a duplicate.
                Definitions.TDataSetStruct ds = DBUtils.GetDataSet(string.Format(A._510_2, MySqlHelper.EscapeString(txtName.Text.Trim()), recID));
                try
                {
                    if (ds.dataSet.Tables[0].Rows.Count > 0)
                    {
                        Utils.gf.pMessage(GV.gv.DuplicateMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        bool b = txtName.Focus();
                        return;
                    }
                }
                catch
                {
                }

                DbCommand cmd = null;

                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = A._2380_3 + recID.ToString();
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A._execution_priority, Functions.ComboSelValue(cbPartnerWarehouse)));
                cmd.Parameters.Add(DBUtils.GetDBParamString(A._5242_96, txtName.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A._4050778, Functions.ComboSelValue(cbVehicle)));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(A.VAT70_param, chkTopFlag.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(A._4050567_param, chkGeneralFlag.Checked));

                // All three combo values are always sent; the radio handler resets the unused ones
                // to -1 when the type changes.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A._1442_29, Functions.ComboSelValue(cbEmployee)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A._34012155, Functions.ComboSelValue(cbPartner)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A._1550_param, AddressID));
                // wt_part is the starting value, so rbPartner needs no test. For example, with
                // rbVehicle checked, "wt_veh" is stored, which GetWareHouseRow parses back.
                SysEnums.seWarehouseType warehousetype = SysEnums.seWarehouseType.wt_part;
                if (rbOwn.Checked) warehousetype = SysEnums.seWarehouseType.wt_own;
                if (rbEmployee.Checked) warehousetype = SysEnums.seWarehouseType.wt_empl;
                if (rbVehicle.Checked) warehousetype = SysEnums.seWarehouseType.wt_veh;
                cmd.Parameters.Add(DBUtils.GetDBParamString(A._2650_param, warehousetype.ToString()));

                try
                {
                    Definitions.TTransactionStruct d1 = DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    // ReturnPK is queried only when recID is still -1; after a successful Setup
                    // insert, the existing key is kept.
                    if (recID == -1) recID = DBUtils.ReturnPK(A._122_5_table, A._971_5);
                    Definitions.TBaseStruct d2 = DBUtils.Commit();

                    // Cleared only after commit, so a failed save still lets FormClosing delete a
                    // newly inserted row.
                    DelRecOnExit = false;
                }

                catch (Exception e1)
                {
                    Definitions.TBaseStruct d2 = DBUtils.Rollback();

                    // A duplicate-key failure only refocuses the name here and returns without
                    // logging.
                    if (Functions.IsDuplicate(e1.Message))
                    {
                        bool b = txtName.Focus();
                        return;
                    }

                    FileUtils.WriteInLogIMA(A._214_42 + e1.Message);
                    DialogResult dlg3 = Utils.gf.pMessage(A.UnknownErrorText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Setting DialogResult closes the modal dialog with OK.
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region TabQuickFunctions

        private void ShowTabClick(object sender, EventArgs e)
        {
            // The pressed colour marks the selected label, so clicking the label already selected
            // changes nothing.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                SetAllbtnLabelsUp();

                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;

                // Tag is converted to the tab index; for example, Tag "1" selects tpEmployees.
                tcWarehouse.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        private void ShowTabMouseEnter(object sender, EventArgs e)
        {
            // Hover styling skips the pressed label so that it keeps its selected look.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void ShowTabMouseLeave(object sender, EventArgs e)
        {
            // Leaving restores regular style only on labels that are not pressed.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
            }
        }

        private void pRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            pRadioButton rb = (pRadioButton)sender;

            // Every call disables all three combos first, and each case then enables at most one.
            cbPartner.Enabled = cbEmployee.Enabled = cbVehicle.Enabled = false;

            // The switch uses the sender's Name, which the designer sets from the same A
            // constants, not its Checked state.
            switch (rb.Name)
            {
                // Own type uses no combo, so all three selections are reset to -1 and none is
                // enabled.
                case A._own:
                    Functions.SetComboValue(cbEmployee, -1);
                    Functions.SetComboValue(cbPartner, -1);
                    Functions.SetComboValue(cbVehicle, -1);
                    break;

                case A._part:
                    Functions.SetComboValue(cbEmployee, -1);
                    Functions.SetComboValue(cbVehicle, -1);

                    cbPartner.Enabled = true;
                    break;

                case A._empl:
                    Functions.SetComboValue(cbPartner, -1);
                    Functions.SetComboValue(cbVehicle, -1);

                    this.cbEmployee.Enabled = true;
                    break;

                case A._veh:
                    Functions.SetComboValue(cbEmployee, -1);
                    Functions.SetComboValue(cbPartner, -1);

                    this.cbVehicle.Enabled = true;
                    break;
            }
         
        }

        #endregion Tab Functions

        #region showtabnew

        private void tpWareSelect(object sender, EventArgs e)
        {
            // The grid is loaded only when the employees page is shown, and again on every
            // reselect.
            if (tcWarehouse.SelectedTab == tpEmployees)
            {
                ShowEmployeeWarehouses(-1);
            }
        }

        /// <summary>
        /// Shared by Add and Edit: Edit passes the grid's current id, Add passes -1, and both pass
        /// recID as the warehouse. On OK the grid reloads and moves to the id returned by the
        /// dialog.
        /// </summary>
        private void btnWarehouseEmpAddClick(object sender, EventArgs e)
        {
            string s = A.x_840_1;

            dlgSelectWarehouseResponsable f = new dlgSelectWarehouseResponsable();

            try
            {
                // Grid syncing stays off while the child dialog is open and is restored in
                // finally.
                SyncGrid = false;

                int nRightRecID = -1;
                if (sender == btnEdit) nRightRecID = dbgEmployees.CurrentID;

                if (f.Setup(nRightRecID, recID) == 0)
                {
                    DialogResult dlg = f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        ShowEmployeeWarehouses(f.recID);
                    }
                }
                else Functions.ShowInsertError();
            }

            catch (Exception e1)
            {
                DialogResult dlg2 = Utils.gf.pMessage(A.UnknownErrorText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(A._373_27 + e1.Message);
            }

            finally
            {
                // The finally block releases the lock for the current grid id and disposes the
                // dialog even when Setup fails or throws.
                bool b = Locking.UnlockOwnRecord(s, dbgEmployees.CurrentID);
                SyncGrid = true;
                f.Dispose();
            }
        }

        private void DelWareSelectGridRowClick(object sender, EventArgs e)
        {
            // A locked row is skipped silently, without asking for confirmation.
            if (Locking.IsRecordLocked(A.x_840_1, dbgEmployees.CurrentID)) return;

            if (Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int nRes = DBUtils.DeleteRecord(A.x_840_1, A._5457_2, dbgEmployees.CurrentID, false, false, true);
                ShowEmployeeWarehouses(-1);
            }
        }

        private void ShowEmployeeWarehouses(int recordid)
        {
            DataSet ds;

            // Reloads all rows linked to recID from the main database.
            Definitions.TDataSetStruct dd = DBUtils.GetDataSet(A._2930_2 + GV.gv.IMA_MainDBName + A._7242_65 + recID.ToString());
            ds = dd.dataSet;
            if (dd.BasePackage.Result == 0)
            {
                // Saved column settings are applied again before each Setup of the grid.
                GridFunctions.GetGridProperties(dbgEmployees, this.Name);
                dbgEmployees.Setup(ds, A._5457_2, GV.gv.UserData.HeadersMultiline);
                dbgEmployees.Columns[A.TDAT].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dbgEmployees.Columns[A.x_1956].Width = 110;

                // -1 leaves the grid's default position; any other id moves the grid to the row
                // with that key.
                if (recordid != -1) dbgEmployees.Locate(A._5457_2, recordid);
            }
            else
            {
                // On failure only a log entry is written, and the grid keeps its earlier contents.
                FileUtils.WriteInLogIMA(A._322_22 + dd.BasePackage.LogMessage);
            }

            // Both buttons need at least one row and a warehouse manager; for example, an empty
            // result disables both.
            btnDelete.Enabled = dbgEmployees.Rows.Count > 0 && GV.gv.UserData.IsWarehouseManager;
            btnEdit.Enabled = dbgEmployees.Rows.Count > 0 && GV.gv.UserData.IsWarehouseManager;
        }

        #endregion showtabnew

        void btnRefreshClick(object sender, EventArgs e)
        {
            ShowEmployeeWarehouses(-1);
        }

        void btnWarehouseEditClick(object sender, EventArgs e)
        {
            int i = SideBarFunctions.PartnerWarehouseSideBarClicked();

            // -1 from the side bar means nothing was chosen, and the combo is left as it was.
            if (i == -1) return;

            // The combo is refilled from a fresh copy of the list before i is selected, so that i
            // is looked up in the current entries.
            Functions.FillMultiColumnCombo(cbPartnerWarehouse, A._1900_2, A._1950_3, WarehouseLists.PartnerWarehouses.dataSet.Copy(), false, false);
            Functions.SetComboValue(cbPartnerWarehouse, i);
        }
    }
}
