/*
 * Handles the events of the address dialog and writes the address row back to common_addresses,
 * linking it to a partner, employee or bank type and flagging its kind. Left-hand navigation
 * labels switch the pages of tcAddress and mark the chosen label with the pressed color. The "new"
 * and "edit" buttons open child dialogs, then reload the matching combo and select the record the
 * child dialog returns. Most of these handlers set SyncGrid to false while the child dialog is
 * open and set it back in a finally block. The photo grid is loaded for the current recID, and is
 * reloaded after each insert, edit or soft delete.
 */
using System;
using System.Windows.Forms;
using Repository;
using DatabaseUtils;
using pComponents;
using System.Diagnostics;
using System.Drawing;
using System.Data.Common;
using Utils;
using Ionic.Zlib;

namespace ima
{
    public partial class dlgAddress : dlgLeftMenuBase
    {
        private void SaveDialog()
        {
            // The command joins DBUtils.dbTransaction, so this update is committed or rolled back
            // along with that shared transaction. Each owner check assigns CommandText rather than
            // appending, so if more than one ID is set, the last matching one is written, with
            // BankTypeID winning over EmployeeID and PartnerID.
            DbCommand command = DBUtils.CommandUpdate();
            command.Transaction = DBUtils.dbTransaction;
            if (PartnerID != -1)
                command.CommandText = "UPDATE common_addresses SET PartnerID = " + PartnerID;
            if (EmployeeID != -1)
                command.CommandText = "UPDATE common_addresses SET EmployeeID = " + EmployeeID;
            if (BankTypeID != -1)
                command.CommandText = "UPDATE common_addresses SET BankTypeID = " + BankTypeID;

            // Only one flag column is added, chosen by displayType. A type not listed here adds no
            // flag. Example: PartnerID 5, adt_mail and recID 12 give "UPDATE common_addresses SET
            // PartnerID = 5, is_mail_address = 1 WHERE ID = 12".
            switch (displayType)
            {
                case SysEnums.seAddressDisplayType.adt_invoice:
                    command.CommandText += ", is_invoice_address = 1";
                    break;
                case SysEnums.seAddressDisplayType.adt_mail:
                    command.CommandText += ", is_mail_address = 1";
                    break;
                case SysEnums.seAddressDisplayType.adt_payer:
                    command.CommandText += ", is_payer_address = 1";
                    break;
                case SysEnums.seAddressDisplayType.adt_other:
                    command.CommandText += ", is_other_address = 1";
                    break;

            }   // switch
            command.CommandText += " WHERE ID = " + recID;

            int res = command.ExecuteNonQuery();

        }

        private void DBAddress_MouseEnter(object sender, EventArgs e)
        {
            // A label whose ForeColor equals the pressed color is the selected item, so hovering
            // over it leaves its look unchanged.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void DBAddress_MouseLeave(object sender, EventArgs e)
        {
            // Only the font is reset here. The hover color set on enter stays until
            // SetAllbtnLabelsUp or another handler changes it.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        private void DBAddress_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the label that is already selected does nothing, so the tab page is not set
            // again.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                SetAllbtnLabelsUp();

                (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;

                // The label's Tag holds the tab page index. For example, a Tag of "2" selects the
                // third page of tcAddress.
                tcAddress.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        private void pNewItem7_Click(object sender, EventArgs e)
        {
            // Throughout this file, -1 is the id passed when no existing record is chosen, as the
            // "new" buttons do.
            ucPhone1.GetPhone(-1);
        }

        private void pNewItem5_Click(object sender, EventArgs e)
        {
            ucEmail1.GetEmail(-1);
        }

        private void pNewItemMessenger_Click(object sender, EventArgs e)
        {
            ucMessengerAddress1.GetMessengerAddress(-1);
        }

        private void dlgAddress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The grid layouts of the three child controls are stored before the form closes,
            // whether or not the address row is deleted afterwards.
            ucEmail1.SaveGridState();
            ucMessengerAddress1.SaveGridState();
            ucPhone1.SaveGridState();

            // When DelRecOnExit is set, the address row is removed on close, so a record that was
            // never confirmed does not remain in the address table.
            if (DelRecOnExit)
            {
                int a = DBUtils.DeleteRecord(conima_partners_address, conAddressid, recID, false, false, true);
            }
        }

        private void dlgAddress_Shown(object sender, EventArgs e)
        {

        }

        private void pNewItem2_Click(object sender, EventArgs e)
        {
            dlgCountry frm = new dlgCountry();
            try
            {
                // SyncGrid stays false while the child dialog is open, and the finally block turns
                // it back on even if Setup or ShowDialog throws.
                SyncGrid = false;

                int res = frm.Setup(-1);
                // Only a result of -1 shows the insert error. Any other non-zero result closes
                // silently.
                if (res == 0)
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        const bool sortAlpabet = true;

                        // The combo is refilled from common_countries in alphabetical order before
                        // the returned recID is selected, so the new country is already in the
                        // list when it is selected.
                        Functions.FillMultiColumnCombo(ceb64af5a6f9c7c90ec19845322f53a2c, "common_countries", "Abbreviation", "dbo.GetCountryForCombo(0, ID)", false, sortAlpabet);
                        ceb64af5a6f9c7c90ec19845322f53a2c.SelectedValue = frm.recID;
                    }
                }
                else if (res == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception err)
            {
                global::Utils.gf.pMessage(GV.gv.GlobalErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Call pNewItem2_Click: " + err.Message);
            }
            finally
            {
                SyncGrid = true;

                frm.Dispose();
            }
        }

        private void pNewItem_Click(object sender, EventArgs e)
        {
            dlgCity frm = new dlgCity();
            try
            {
                SyncGrid = false;

                int id = -1;
                // The new city dialog receives the value selected in the country combo. Here every
                // non-zero Setup result shows the insert error.
                int res = frm.Setup(id, Functions.ComboSelValue(ceb64af5a6f9c7c90ec19845322f53a2c));
                if (res == 0)
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // FillCity runs before the selection so that the new city's ID exists in
                        // the list being selected.
                        FillCity();
                        c5425ee0208df4d8b926e5b000b1b13e2.SelectedValue = frm.recID;
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception err)
            {
                global::Utils.gf.pMessage(GV.gv.GlobalErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Call pNewItem_Click: " + err.Message);
            }
            finally
            {
                SyncGrid = true;

                frm.Dispose();
            }
        }

        private void pNewItemEditCity_Click(object sender, EventArgs e)
        {
            dlgCity frm = new dlgCity();
            try
            {
                SyncGrid = false;

                // Editing passes the currently selected ids of both combos, so a city must be
                // selected for an existing record to be opened.
                int res = frm.Setup(Functions.ComboSelValue(c5425ee0208df4d8b926e5b000b1b13e2), Functions.ComboSelValue(ceb64af5a6f9c7c90ec19845322f53a2c));
                if (res == 0)
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        cmbCity_DropDown(null, null);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception err)
            {
                global::Utils.gf.pMessage(GV.gv.GlobalErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Call pNewItem_Click: " + err.Message);
            }
            finally
            {
                SyncGrid = true;

                frm.Dispose();
            }
        }

        private void pNewItem5_Click_1(object sender, EventArgs e)
        {
            dlgAddressType frm = new dlgAddressType();
            try
            {
                // Unlike the country and city handlers, this one does not toggle SyncGrid while
                // its dialog is open.
                int res = frm.Setup(-1);
                if (res == 0)
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // After the address types are reloaded, the returned recID is selected in
                        // cmbBank.
                        FillAddressType();
                        cmbBank.SelectedValue = frm.recID;
                    }
                }
                else if (res == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception err)
            {
                global::Utils.gf.pMessage(GV.gv.GlobalErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Call pNewItem5_Click: " + err.Message);
            }
            finally
            {
                frm.Dispose();
            }
        }

        private void cmbCity_Enter(object sender, EventArgs e)
        {
            // The city list is reloaded each time the combo gains focus, so cities added elsewhere
            // appear without reopening the dialog.
            FillCity();
        }

        private void GetGps_Click(object sender, EventArgs e)
        {
            dlgGpsDegrees gpsDegree = new dlgGpsDegrees();
            double latitude = 0.00, longitude = 0.00;
            // When parsing fails, TryParse sets the out value to 0. Empty or unreadable text
            // therefore opens the GPS dialog at 0,0. Parsing follows the current culture's number
            // format.
            double.TryParse(tbGpsLat.Text, out latitude);
            bool ret = double.TryParse(tbGpsLon.Text, out longitude);

            gpsDegree.Setup(latitude, longitude);
            if (gpsDegree.ShowDialog() == DialogResult.OK)
            {
                // The fields are only updated when the GPS dialog returns OK. Cancelling keeps the
                // text as it was.
                tbGpsLat.Value = gpsDegree.latitude;
                tbGpsLon.Value = gpsDegree.longitude;                
            }
        }

        void ClearImage()
        {
            pbArea1.Image = null;
        }

        void SetDefaultImage()
        {
            pbArea1.Image = ucUF_Photos.defaultPicture.Image;
        }

        private void cmbCountryCode_Leave(object sender, EventArgs e)
        {
            // c96922c5ee72f968d9ad6d72dc85a7124 is enabled only when
            // c5425ee0208df4d8b926e5b000b1b13e2 has a selected value above 0. A value of 0 or
            // below disables it.
            c96922c5ee72f968d9ad6d72dc85a7124.Enabled = (Functions.ComboSelValue(c5425ee0208df4d8b926e5b000b1b13e2) > 0);
        }

        private void btnPostCode_Click(object sender, EventArgs e)
        {
            // Without a selected value of at least 1, no post code dialog is opened.
            if (Functions.ComboSelValue(c5425ee0208df4d8b926e5b000b1b13e2) < 1)
                return;

            dlgPostCode frm = new dlgPostCode();
            try
            {
                SyncGrid = false;

                int id = -1;
                int cityID = Functions.ComboSelValue(c5425ee0208df4d8b926e5b000b1b13e2);

                int res = frm.Setup(id, cityID);
                if (res == 0)
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The post code combo is refilled with at most 200 rows in ascending
                        // PostCode order. The rows are limited to zero longitude and latitude and
                        // to a CountryCode equal to the value selected in
                        // c5425ee0208df4d8b926e5b000b1b13e2, the same value passed as cityID.
                        Functions.FillCombo(c8872fc9876cdad762a99de9e69aad252, "common_postcodes", "PostCode",
                            "Longitude = 0 AND Latitude = 0 AND (CountryCode = " +
                            Functions.ComboSelValue(c5425ee0208df4d8b926e5b000b1b13e2) + ") ORDER BY PostCode ASC LIMIT 200", false, true);

                        Functions.SetComboValue(c8872fc9876cdad762a99de9e69aad252, frm.recID);
                    }
                }
                else
                {
                    // A non-zero result other than -1 ends without any message.
                    if (res == -1)
                        Functions.ShowInsertError();
                }
            }
            catch (Exception err)
            {
                global::Utils.gf.pMessage(GV.gv.GlobalErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Call btnPostCode_Click: " + err.Message);
            }
            finally
            {
                SyncGrid = true;

                frm.Dispose();
            }
        }

        void fillGridPhotos(int recIDFocus)
        {
            // The fill query template is formatted with the dialog's recID field, not with
            // recIDFocus. The parameter only chooses which row gets focus afterwards.
            string query = String.Format(DBUtils.FillCommand(DBUtils.dbCurrentDbLinkName), recID);
            Debug.Assert(!string.IsNullOrEmpty(query));
            global::Utils.Definitions.TDataSetStruct dataResult = DBUtils.GetDataSet(query);
            // A BasePackage.Result of 0 means the data set was loaded. Any other value is only
            // written to the log, and the grid keeps its previous contents.
            if(dataResult.BasePackage.Result == 0)
            {
                dbgPhotos.Setup(dataResult.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                dbgPhotos.Columns["ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (recIDFocus != -1)
                    dbgPhotos.Locate("ID", recIDFocus);
            }
            else
            {
                FileUtils.WriteInLogIMA("sql: " + dataResult.BasePackage.LogMessage);
            }

            // Button states are refreshed even after a failed load. Edit and delete also require
            // at least one row in the grid.
            ccc490ced1bbdcab2a2f3046f83d40c16.Enabled = GV.gv.pageRight.canInsert;
            btnEdit.Enabled = GV.gv.pageRight.canEdit && dbgPhotos.Rows.Count > 0;
            btnDel.Enabled = GV.gv.pageRight.canDelete && dbgPhotos.Rows.Count > 0;
        }

        private void btnNewTitle_Click(object sender, EventArgs e)
        {
            MasterData.CompanySpecific.dlgNewTitleForAddress frm = new MasterData.CompanySpecific.dlgNewTitleForAddress();
            try
            {
                // This local recID hides the dialog's field. It stays -1 for a new title and takes
                // the current grid row id only when the sender is btnEdit. this.recID is passed to
                // Setup as the address the title belongs to.
                int recID =-1;
                if (sender == btnEdit)
                {
                    // Returning here still runs the finally block, which calls UnlockOwnRecord for
                    // the current row and disposes the dialog.
                    if (Locking.IsRecordLocked("MasterData_Photos", dbgPhotos.CurrentID))
                        return;

                    Locking.LockRecord("MasterData_Photos", dbgPhotos.CurrentID);

                    recID = dbgPhotos.CurrentID;
                }
                int res = frm.Setup(recID, this.recID);
                if (res == 0)
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The grid is reloaded with focus on the record the dialog saved.
                        fillGridPhotos(frm.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception err)
            {
                global::Utils.gf.pMessage(GV.gv.GlobalErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Call btnNewTitle_Click: " + err.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord("MasterData_Photos", dbgPhotos.CurrentID);

                frm.Dispose();
            }

        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (global::Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // The row is not removed. It is marked through SetRecordAsDeleted with the current
                // user's ID in DeletedBy. The grid is then reloaded with no row to focus.
                DBUtils.SetRecordAsDeleted("MasterData_Photos", "ID", "DeletedBy", "Deleted", GV.gv.UserData.ID.ToString(), dbgPhotos.CurrentID);
                fillGridPhotos(-1);
            }
        }

        private void grvPhotos_SelectionChanged(object sender, EventArgs e)
        {
            // The grid is reloaded with the current row's ID as focus, so the same row is located
            // again after the reload.
            fillGridPhotos(dbgPhotos.CurrentID);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on an explicit dispose, and then
            // the base form disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
