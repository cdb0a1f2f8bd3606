/*
 * Manages two material grids and a chain of partner combos on the service document dialog. Each
 * grid has a loader, an edit handler and a delete handler. The loader runs a formatted query with
 * the user's language ID and recID, applies saved grid properties, binds the result and reselects
 * a row by id. The edit handler locks the current row, shows a modal dialog and reloads on OK. The
 * delete handler confirms, deletes and reloads. Tab changes load each grid once, the search box
 * opens the editor or inserts the chosen items, and selecting a partner, work partner or address
 * refills the combos that depend on it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

using Utils.Definitions;
using Utils;

using DatabaseUtils;
using pComponents;

namespace ima
{
    public partial class dlgServiceDocument : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Opens the material dialog for the current row of c07df75b5ce23b41865afe72199fbc133 when
        /// sender is c72d9255251cbdaf15d0d769d1fcbb823, and otherwise with materialID -1. When
        /// itemID is not -1, that item is preselected and its text is copied into the description
        /// before the dialog is shown.
        /// </summary>
        private void EditMaterial(object sender, int itemID = -1)
        {
            bool flag;
            dlgServiceDocumentMaterial dialog;
            int materialID;
            // The user is refused only if all three tests fail: their employee ID differs from
            // cd4d25e19050933c45e87b963f5755d56, their user ID differs from
            // c2e02637338fbedcac4c80e1eb94bf3a6, and they are not support. Matching any one of
            // them lets the edit go ahead.
            flag = cd4d25e19050933c45e87b963f5755d56 != GV.gv.UserData.EmployeeID && c2e02637338fbedcac4c80e1eb94bf3a6 != GV.gv.UserData.ID && !GV.gv.UserData.isSupport;
            if (!flag)
            {
                dialog = new dlgServiceDocumentMaterial();
                try
                {
                    // SyncGrid is turned off here and back on in finally, so every exit restores
                    // it, including the early returns for a locked row or a cancelled dialog.
                    SyncGrid = false;
                    materialID = -1;
                    // Only the edit sender works on an existing row. Every other sender keeps
                    // materialID at -1.
                    flag = sender != c72d9255251cbdaf15d0d769d1fcbb823;
                    if (!flag)
                    {
                        materialID = c07df75b5ce23b41865afe72199fbc133.CurrentID;
                        // If someone already holds the row, the method returns without opening the
                        // dialog; finally still runs.
                        flag = !Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2766894), c07df75b5ce23b41865afe72199fbc133.CurrentID);
                        if (!flag)
                        {
                            return;
                        }
                        var locked = Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2766894), c07df75b5ce23b41865afe72199fbc133.CurrentID);
                    }
                    // A nonzero result from Setup means the dialog could not be prepared, so the
                    // insert error is shown instead of the dialog.
                    flag = dialog.Setup(materialID, recID, 0, c423a6ee22ce86189a65e0dacb03bad58) != 0;
                    if (!flag)
                    {
                        flag = itemID == -1;
                        if (!flag)
                        {
                            // The item is set first, so the description can take the combo's
                            // display text for that item.
                            Functions.SetComboValue(dialog.cbxItem, itemID);
                            dialog.tbDescription.Text = dialog.cbxItem.Text;
                        }
                        var result = dialog.ShowDialog();
                        // Any result other than OK leaves the grid as it was.
                        flag = dialog.DialogResult == DialogResult.OK;
                        if (!flag)
                        {
                            return;
                        }
                        // Reloads and selects dialog.recID, the id the dialog holds after closing.
                        LoadMaterials(dialog.recID);
                    }
                    else
                    {
                        Functions.ShowInsertError();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception shows one fixed message and writes ex.Message to the log; no
                    // rethrow.
                    DialogResult dr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                    FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3563879) + ex.Message);
                }
                finally
                {
                    // The release uses the grid's CurrentID at exit time, the same key expression
                    // used for LockRecord.
                    var unlocked = Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2766894), c07df75b5ce23b41865afe72199fbc133.CurrentID);
                    SyncGrid = true;
                    dialog.Dispose();
                }
            }
            else
            {
                var result = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3566762), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
        }
        private void DeleteMaterial_Click(object sender, EventArgs e)
        {
            // A CurrentID below 1 means there is no real row, so nothing is asked or deleted.
            bool flag = c07df75b5ce23b41865afe72199fbc133.CurrentID >= 1;
            if (!flag)
            {
                return;
            }
            flag = gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes;
            if (!flag)
            {
                return;
            }
            var deleted = DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2766894), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2764263), c07df75b5ce23b41865afe72199fbc133.CurrentID, false, true, true);
            // Reloads through the refresh handler, which selects whatever id the grid still
            // reports as current.
            RefreshMaterials_Click(null, null);
        }

        private void RefreshMaterials_Click(object sender, EventArgs e)
        {
            LoadMaterials(c07df75b5ce23b41865afe72199fbc133.CurrentID);
        }

        /// <summary>
        /// id only picks the row to select after binding, while the query always uses recID; -1
        /// loads the data and selects nothing.
        /// </summary>
        private void LoadMaterials(int id)
        {
            // The query text is formatted with the user's language ID as argument 0 and recID as
            // argument 1.
            string sql = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3566857), GV.gv.UserData.LanguageID, recID);
            TDataSetStruct data = DBUtils.GetDataSet(sql);
            // A Result of 0 means success. Any other value is logged with LogMessage, and the grid
            // keeps its old data.
            bool flag = data.BasePackage.Result == 0;
            if (!flag)
            {
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3567811) + data.BasePackage.LogMessage);
                return;
            }
            foreach (DataRow row in data.dataSet.Tables[0].Rows)
            {
                // Before binding, each row gets one column filled from a call that takes a fixed
                // key and the row's integer value from another column; that value becomes -1 when
                // the cell doesn't convert.
                row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1983569)] = A.c19f9a670253689c1322c163ccc890892.c3441bb8baf9330746d446fe5e410344f(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244680), FinFunc.GetObjValInt(row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2764238)], -1));
            }
            // Saved column properties for this form's Name are read before Setup binds the new
            // data set.
            GridFunctions.GetGridProperties(c07df75b5ce23b41865afe72199fbc133, Name);
            c07df75b5ce23b41865afe72199fbc133.Setup(data.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2764263), GV.gv.UserData.HeadersMultiline);
            flag = id == -1;
            if (!flag)
            {
                c07df75b5ce23b41865afe72199fbc133.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2764263), id);
            }
        }

        private void MaterialsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, so only clicks on data rows pass
            // c72d9255251cbdaf15d0d769d1fcbb823 as sender to ca67fa637e0c8f723a7ce228541031e9d.
            if (e.RowIndex > -1)
            {
                ca67fa637e0c8f723a7ce228541031e9d(c72d9255251cbdaf15d0d769d1fcbb823, null);
            }
        }
        private void MaterialsGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(c07df75b5ce23b41865afe72199fbc133, Name);
        }

        /// <summary>
        /// Works like LoadMaterials but for grdMaterials, with its own query and no per-row column
        /// fill.
        /// </summary>
        private void LoadContinueMaterials(int id)
        {
            string sql = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3567868), GV.gv.UserData.LanguageID, recID);
            TDataSetStruct data = DBUtils.GetDataSet(sql);
            bool flag = data.BasePackage.Result == 0;
            if (!flag)
            {
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3567811) + data.BasePackage.LogMessage);
                return;
            }
            GridFunctions.GetGridProperties(grdMaterials, Name);
            grdMaterials.Setup(data.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2764263), GV.gv.UserData.HeadersMultiline);
            flag = id == -1;
            if (!flag)
            {
                grdMaterials.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2764263), id);
            }
        }
        /// <summary>
        /// Unlike EditMaterial, there is no rights check and no item preset. Setup gets 1 as its
        /// third argument where EditMaterial passes 0, and ca5e0c67787b1766b9465e218cb74b136 is the
        /// sender that selects the current row.
        /// </summary>
        private void EditContinueMaterial_Click(object sender, EventArgs e)
        {
            bool flag;
            dlgServiceDocumentMaterialsForContinue dialog;
            int materialID;
            dialog = new dlgServiceDocumentMaterialsForContinue();
            try
            {
                SyncGrid = false;
                materialID = -1;
                flag = sender != ca5e0c67787b1766b9465e218cb74b136;
                if (!flag)
                {
                    materialID = grdMaterials.CurrentID;
                    flag = !Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2766894), grdMaterials.CurrentID);
                    if (!flag)
                    {
                        return;
                    }
                    var locked = Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2766894), grdMaterials.CurrentID);
                }
                // A nonzero Setup result shows the insert error, just as in EditMaterial.
                flag = dialog.Setup(materialID, recID, 1) != 0;
                if (!flag)
                {
                    var result = dialog.ShowDialog();
                    flag = dialog.DialogResult == DialogResult.OK;
                    if (!flag)
                    {
                        return;
                    }
                    LoadContinueMaterials(dialog.recID);
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3568822) + ex.Message);
            }
            finally
            {
                // Runs on every exit, including the locked-row return, using
                // grdMaterials.CurrentID at that moment.
                var unlocked = Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2766894), grdMaterials.CurrentID);
                SyncGrid = true;
                dialog.Dispose();
            }
        }

        private void DeleteContinueMaterial_Click(object sender, EventArgs e)
        {
            // Ids below 1 mean there is nothing to delete.
            bool flag = grdMaterials.CurrentID >= 1;
            if (!flag)
            {
                return;
            }
            flag = gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes;
            if (!flag)
            {
                return;
            }
            DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2766894), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2764263), grdMaterials.CurrentID, false, true, true);
            // A second delete uses the same CurrentID against a different pair of names, so both
            // records keyed by that id are removed before the reload.
            DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2793409), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3568925), grdMaterials.CurrentID, false, true, true);
            RefreshContinueMaterials_Click(null, null);
        }

        private void RefreshContinueMaterials_Click(object sender, EventArgs e)
        {
            LoadContinueMaterials(grdMaterials.CurrentID);
        }

        /// <summary>
        /// Tabs 1 to 4 and 10 each load their data the first time they are shown, and a per-tab
        /// flag stops later reloads; after that, only the refresh handlers reload. Any other index
        /// does nothing.
        /// </summary>
        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool loaded;
            switch (tcMain.SelectedIndex)
            {
                case 1:
                    {
                        loaded = ccecf5998539ecb5287411dbc0d45af2b;
                        if (!loaded)
                        {
                            // Tab 1 alone passes an id,
                            // c23d02a8e3f13ad12091dd073a4ff8372.CurrentID, where the other tabs
                            // pass -1.
                            cf92007875d97e5d421640b6b6f4efc89(c23d02a8e3f13ad12091dd073a4ff8372.CurrentID);
                            ccecf5998539ecb5287411dbc0d45af2b = true;
                        }
                        break;
                    }
                case 2:
                    {
                        loaded = c3e926a883f8ccfdda90e24197226bf26;
                        if (!loaded)
                        {
                            c0044d71a5c2947fbbd3f6391b6f5a029(-1);
                            c3e926a883f8ccfdda90e24197226bf26 = true;
                        }
                        break;
                    }
                case 3:
                    {
                        loaded = cf7990006a2526e624fa1c633970ad336;
                        if (!loaded)
                        {
                            cd712803d5786ae160aeb61422546e423(-1);
                            cf7990006a2526e624fa1c633970ad336 = true;
                        }
                        break;
                    }
                case 4:
                    {
                        loaded = materialsLoaded;
                        if (!loaded)
                        {
                            LoadMaterials(-1);
                            materialsLoaded = true;
                        }
                        break;
                    }
                case 10:
                    {
                        loaded = c51a623c2fbafe2001a5fd9c3e78959d3;
                        if (!loaded)
                        {
                            LoadContinueMaterials(-1);
                            c51a623c2fbafe2001a5fd9c3e78959d3 = true;
                        }
                        break;
                    }
                default:
                    break;
            }
        }
        private void PartnerCombo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Returns while suppressEvents is true, so setting combo values in code does not set
            // off this refill chain.
            bool flag = !suppressEvents;
            if (!flag)
            {
                return;
            }
            FillPartnerEmployees();
            // When c75d6dc718b8d66a5ca7b5873440cd958 is checked, c1018c6228b5daf78ae0d02293138c258
            // is kept equal to the partner just chosen.
            flag = !c75d6dc718b8d66a5ca7b5873440cd958.Checked;
            if (!flag)
            {
                Functions.SetComboValue(c1018c6228b5daf78ae0d02293138c258, Functions.ComboSelValue(ccbc200e6709c921012a8ce9ccd88cfcf));
            }
        }

        private void FillPartnerEmployees()
        {
            // The query is formatted with the name expression from EmployeeNameSQL and the
            // selected value of ccbc200e6709c921012a8ce9ccd88cfcf, so the list follows that combo.
            Functions.FillMultiColumnCombo(c5a9b1e383fd5b60724a2443f3470eb11, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2590), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(48526), string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3568948), Functions.EmployeeNameSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1318437), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(48526), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(333203)), Functions.ComboSelValue(ccbc200e6709c921012a8ce9ccd88cfcf)));
        }
        private void SamePartnerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box disables c1018c6228b5daf78ae0d02293138c258 and copies the value into
            // it. Unchecking only enables it again and keeps the copied value.
            c1018c6228b5daf78ae0d02293138c258.Enabled = !c75d6dc718b8d66a5ca7b5873440cd958.Checked;
            if (!c1018c6228b5daf78ae0d02293138c258.Enabled)
            {
                Functions.SetComboValue(c1018c6228b5daf78ae0d02293138c258, Functions.ComboSelValue(ccbc200e6709c921012a8ce9ccd88cfcf));
            }
        }
        private void WorkPartnerCombo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same suppressEvents guard as the partner combo.
            if (suppressEvents)
            {
                return;
            }
            FillPartnerAddresses();
        }

        private void FillPartnerAddresses()
        {
            // The address data set is stored in dsWpAddress as well as bound to the combo, and it
            // is built for the value of c1018c6228b5daf78ae0d02293138c258.
            dsWpAddress = Contact.PartnerAddressDataSet(Functions.ComboSelValue(c1018c6228b5daf78ae0d02293138c258), true);
            Functions.FillMultiColumnCombo(c52b1ba028b7f7fc8bbce0ef51b708882, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1278227), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1329610), dsWpAddress, false, true);
        }
        private void AddressCombo_SelectedValueChanged(object sender, EventArgs e)
        {
            FillAddressContacts();
        }

        private void FillAddressContacts()
        {
            // One query, formatted with the selected address value, feeds two combos.
            var contacts = DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2776477), Functions.ComboSelValue(c52b1ba028b7f7fc8bbce0ef51b708882)));
            // Each combo gets its own Copy of the data set, so the two controls never share one
            // DataSet instance.
            Functions.FillMultiColumnCombo(ca47002540f685eaf1f3f167592b11e17, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2126767), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1250610), contacts.dataSet.Copy(), false, true);
            Functions.FillMultiColumnCombo(c2c4f68c499c4d77fe493e5763d827ccd, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2126767), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1250610), contacts.dataSet.Copy(), false, true);
        }
        private void ContinueImages_Click(object sender, EventArgs e)
        {
            // A CurrentID of -1 means there is no current row. Any other value, including 0, opens
            // the modal viewer, which is disposed after it closes.
            bool flag = grdMaterials.CurrentID != -1;
            if (!flag)
            {
                return;
            }
            dlgUploadedImages dialog = new dlgUploadedImages();
            dialog.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2766894), grdMaterials.CurrentID);
            var result = dialog.ShowDialog();
            dialog.Dispose();
        }
        private void ContinueDocs_Click(object sender, EventArgs e)
        {
            // Same guard and modal pattern as the images viewer, using the documents dialog.
            bool flag = grdMaterials.CurrentID != -1;
            if (!flag)
            {
                return;
            }
            dlgUploadedDocs dialog = new dlgUploadedDocs();
            dialog.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2766894), grdMaterials.CurrentID);
            var result = dialog.ShowDialog();
            dialog.Dispose();
        }
        private void SearchTextBox_Enter(object sender, EventArgs e)
        {
            // While the search box has focus, AcceptButton is cleared so that Enter reaches
            // KeyDown and runs the search instead of pressing btnOK. Leave restores it.
            AcceptButton = null;
        }
        private void SearchTextBox_Leave(object sender, EventArgs e)
        {
            AcceptButton = btnOK;
        }
        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                SearchItem();
            }
        }

        /// <summary>
        /// No hits shows a message, and one hit opens EditMaterial with that item preset. Several
        /// hits open dlgFoundItems, where exactly one selected row goes to the editor and any other
        /// count inserts each selected row directly. For example, 3 hits with 2 rows selected make
        /// two InsertMaterial calls and one reload.
        /// </summary>
        private void SearchItem()
        {
            int itemID = -1;
            // The code is trimmed before the search, and the last argument and extra condition are
            // passed as given.
            var found = A.c4fe9c6a6adb9b7311232c1acb9dd6f61.FindItemsByCode(tbItemCode.Text.Trim(), SysEnums.seDeliveryLetterType.dlt_out, A.c4fe9c6a6adb9b7311232c1acb9dd6f61.ExtraSearchCondition(), true);
            bool flag = found.dataSet.Tables[0].Rows.Count != 0;
            dlgFoundItems foundItems;
            if (!flag)
            {
                var result = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2343330), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
            else
            {
                flag = found.dataSet.Tables[0].Rows.Count == 1;
                if (!flag)
                {
                    foundItems = new dlgFoundItems();
                    foundItems.Setup(found);
                    foundItems.ShowDialog();
                    flag = foundItems.DialogResult == DialogResult.OK;
                    if (!flag)
                    {
                        return;
                    }
                    // Exactly one selected row uses grd.CurrentID for the editor, while zero or
                    // several selected rows take the bulk insert branch.
                    flag = foundItems.grd.SelectedRows.Count != 1;
                    if (!flag)
                    {
                        EditMaterial(c1c10ed0b232e52fd385372dc8fdcead9, foundItems.grd.CurrentID);
                    }
                    else
                    {
                        // The same rights rule as EditMaterial is checked here, because this
                        // branch inserts without going through EditMaterial.
                        flag = cd4d25e19050933c45e87b963f5755d56 != GV.gv.UserData.EmployeeID && c2e02637338fbedcac4c80e1eb94bf3a6 != GV.gv.UserData.ID && !GV.gv.UserData.isSupport;
                        if (flag)
                        {
                            var denied = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3566762), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                            foundItems.Dispose();
                            return;
                        }
                        foreach (DataGridViewRow row in foundItems.grd.Rows)
                        {
                            flag = row.Selected;
                            if (!flag)
                            {
                                continue;
                            }
                            itemID = FinFunc.GetObjValInt(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)].Value, -1);
                            // The second cell value becomes linkedID; -1, when the value doesn't
                            // convert, skips the link insert in InsertMaterial.
                            var newID = InsertMaterial(itemID, -1, FinFunc.GetObjValInt(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2343389)].Value, -1), -1);
                        }
                        // Reloads once after all inserts with -1, so no row is selected.
                        LoadMaterials(-1);
                    }
                    foundItems.Dispose();
                }
                else
                {
                    itemID = FinFunc.GetObjValInt(found.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)], -1);
                    EditMaterial(c1c10ed0b232e52fd385372dc8fdcead9, itemID);
                }
                // The search text is cleared only when the user setting ClearItemSearchTextBox is
                // on, and the no-hit branch never reaches this point.
                flag = GV.gv.UserData.ClearItemSearchTextBox;
                if (!flag)
                {
                    return;
                }
                tbItemCode.Clear();
            }
        }
        /// <summary>
        /// Returns -1 without writing when itemID is -1, when the item query fails, or when it
        /// returns anything but exactly one row. Otherwise it inserts the material, reads back the
        /// new key, and optionally adds a link row before committing; it returns the new key.
        /// </summary>
        private int InsertMaterial(int itemID, int optionalID, int linkedID, int reservedID)
        {
            bool flag;
            TDataSetStruct itemData;
            DataRow itemRow;
            DbCommand command;
            flag = itemID != -1;
            if (!flag)
            {
                return -1;
            }
            itemData = DBUtils.GetDataSet(string.Concat(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3569648), itemID));
            flag = itemData.BasePackage.Result == 0;
            if (!flag)
            {
                return -1;
            }
            flag = itemData.dataSet.Tables[0].Rows.Count == 1;
            if (!flag)
            {
                return -1;
            }
            itemRow = itemData.dataSet.Tables[0].Rows[0];
            command = DBUtils.CommandInsert();
            // recID and the item's id come from the plain Int32 helper. The item's other integer
            // column and optionalID use the BiggerThan0 variant, and one text column is passed as
            // a string.
            command.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3570296);
            var paramIndex1 = command.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2780964), recID));
            var paramIndex2 = command.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2781582), itemRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)]));
            var paramIndex3 = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2781609), itemRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2346352)]));
            // optionalID is bound to two different parameters.
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2781655), optionalID));
            var paramIndex4 = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2781686), optionalID));
            var paramIndex5 = command.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2781632), itemRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246478)].ToString()));
            var transaction = DBUtils.BeginTransaction();
            // Both inserts attach to DBUtils.dbTransaction, the transaction begun just above, so
            // one Commit at the end writes them together.
            command.Transaction = DBUtils.dbTransaction;
            var affected = command.ExecuteNonQuery();
            // The new key is read with the same table and key names that the locks and deletes
            // use.
            var newID = DBUtils.ReturnPK(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2766894), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2764263));
            // For example, a found row whose second cell holds 57 gives a second insert that binds
            // the new key and 57; a linkedID of -1 skips it.
            flag = linkedID == -1;
            if (!flag)
            {
                command = DBUtils.CommandInsert();
                command.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3570820);
                command.Parameters.Clear();
                command.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3571064), newID));
                var linkedParamIndex = command.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3571101), linkedID));
                command.Transaction = DBUtils.dbTransaction;
                command.ExecuteNonQuery();
            }
            var commitResult = DBUtils.Commit();
            return newID;
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // The button runs the same search as pressing Enter in the search box.
            SearchItem();
        }
    }
}
