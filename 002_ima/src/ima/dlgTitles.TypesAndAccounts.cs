/*
 * Backs the titles dialog: it saves the title's name for the user's language, adds, edits and
 * deletes justification rows in the grid, and shows the account and classification combos that fit
 * the selected title type. It also styles the left-menu labels and opens the GL account dialog
 * from three account combos. The justification and GL account handlers set SyncGrid to false while
 * the child dialog is open, then restore it and dispose the dialog in finally. The three account
 * buttons share one pattern: they read the other two combo selections, reload all three combos
 * through fillCombos, restore those two, and select the newly saved account in their own combo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using Repository;
using pComponents;
using System.Drawing.Drawing2D;

namespace ima
{
    public partial class dlgTitles : dlgLeftMenuBase
    {

        #region SaveTextData
        /// <summary>
        /// Writes tbName.Text as the name of title recID for the current user's language. It first
        /// looks up an existing name row for that pair, then calls the insert procedure or the
        /// update procedure. The insert binds TitlesID and LanguageID as parameters, while the
        /// update formats them into the command text. The command joins DBUtils.dbTransaction, so
        /// the write belongs to that shared transaction.
        /// </summary>
        void SaveText()
        {
            TDataSetStruct ress = DBUtils.GetDataSet(string.Format("exec BankTO.dbo.sp_AppTitlesnames_GetByTitlesID {0}, {1}", recID, GV.gv.UserData.LanguageID));
            string q = "";
            System.Data.Common.DbCommand com =null;

            // Zero rows means no name is stored yet for this language, so the insert procedure is
            // used.
            if (ress.dataSet.Tables[0].Rows.Count == 0)
            {
                q = @"exec BankTO.dbo.sp_AppTitlesnames_insert " +
                     "@TitlesID, @LanguageID, @Name";
                com = DBUtils.CommandInsert();
                com.Parameters.Add(DBUtils.GetDBParamInt32("@TitlesID", recID));
                com.Parameters.Add(DBUtils.GetDBParamInt32("@LanguageID", GV.gv.UserData.LanguageID));
            }
            else
            {

                q = string.Format("exec BankTO.dbo.sp_AppTitlesnames_update {0}, {1}, @Name", recID, GV.gv.UserData.LanguageID);
                com = DBUtils.CommandUpdate();
            }

            // Added after the branch so the insert and the update share one @Name parameter taken
            // from the text box.
            com.Parameters.Add(DBUtils.GetDBParamString("@Name", tbName.Text));
            com.CommandText = q;
            com.Transaction = DBUtils.dbTransaction; 
            int i = com.ExecuteNonQuery();
        }
        #endregion

        /// <summary>
        /// When DelRecOnExit is set, record recID is deleted through DBUtils before the form
        /// closes. The grid layout is saved under the form name on every close, whether or not a
        /// delete happened.
        /// </summary>
        private void dlgTitles_FormClosing(object sender, FormClosingEventArgs e)
        {            
            if (DelRecOnExit)
            {
                int I = DBUtils.DeleteRecord("Titles", "AppTitles", recID, false, false, true);              
            }
            GridFunctions.SaveGridProperties(advGrid1, this.Name);
        }

        /// <summary>
        /// Handles both add and edit. When the sender is cmd_Edit, the current grid row is checked
        /// for a lock, locked, and its ID is passed to Setup; otherwise Setup gets -1. A nonzero
        /// Setup result shows the insert error instead of the dialog. After OK, the grid is
        /// refilled with the saved record's ID passed to fillgrid1.
        /// </summary>
        private void cmd_Add_Click(object sender, EventArgs e)
        {

            string TableName = "Titles";
            dlgTitlesJustification dlgdlgT = new dlgTitlesJustification();            
            dlgdlgT.TitlesID = recID;
            try
            {
                SyncGrid = false;
                int RecId =-1;

                if (sender == cmd_Edit)
                {
                    // Returning here still runs the finally block below, so SyncGrid is restored
                    // and the dialog is disposed.
                    if (Locking.IsRecordLocked(TableName, advGrid1.CurrentID))
                        return;
                    Locking.LockRecord(TableName, advGrid1.CurrentID);
                    RecId = advGrid1.CurrentID;
                }
                if (dlgdlgT.Setup(RecId) == 0)
                {
                    DialogResult res = dlgdlgT.ShowDialog();
                    if (dlgdlgT.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        fillgrid1(dlgdlgT.recID);
                    }

                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any exception shows the generic error message, and only its Message text is
                // written to the log.
                DialogResult dialogResult = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Exception:   " + ex.Message);
            }
            finally
            {
                // Runs on every exit path and unlocks whatever ID the grid has as current at this
                // point.
                bool ure = Locking.UnlockOwnRecord(TableName, advGrid1.CurrentID);
                SyncGrid = true;
                dlgdlgT.Dispose();
            }

          
        }



        /// <summary>
        /// Deletes the current grid row after a Yes answer, skipping rows that are locked. It then
        /// refills the grid with -1 as the record ID.
        /// </summary>
        private void cmd_Delete_Click(object sender, EventArgs e)
        {

            if (Locking.IsRecordLocked("Titles", advGrid1.CurrentID))
                return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int idret = DBUtils.DeleteRecord("Titles", "Titles", advGrid1.CurrentID, false, false, true);
                fillgrid1(-1);
            }



        }

        /// <summary>
        /// Compares the SelectedValue text with seTitleType names. Cash shows its main, reference
        /// and mapping combos; bank shows only its main combo. Commercial shows the plan, CRR,
        /// primary and interest account, BAC and cost position combos. Commercial and mixj both
        /// show the cost position class, cost center, VAT and second mapping combos.
        /// </summary>
        private void cbTitleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Depends on list position rather than value and runs before the -1 check, so with no
            // selection (index -1) this combo is hidden.
            cmbCrrLiq.Visible = cbTitleType.SelectedIndex == 2;

            if (cbTitleType.SelectedIndex>-1)
            {

                cmbTitleMainSt.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.cash.ToString();
                cmbTitleMainSb.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.bank.ToString();
                cmbTitleMain.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString();

                cmbReff.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.cash.ToString();
                cmbMapXT.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.cash.ToString();

                cmbTitlePlan.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString();
                cmbTitlePlanItem.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString();
                cmcCostpositionClass.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString()||cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.mixj.ToString();
                cmbCostCenter.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString() || cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.mixj.ToString();
                cmbVAT.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString() || cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.mixj.ToString();
                cmbMapXT1.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString() || cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.mixj.ToString();


                cmbCRR.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString();
                cmbCRRTax.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString();

                cmblPrimaryAcc.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString();
                cmblInterestAcc.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString();
                cmcBAC.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString();
                cmcBAC1.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString();

                // Enabled here for every type except commercial, and cleared to -1 when disabled.
                // The mixj branch below disables and clears it again.
                cmcDocBase.Enabled = cbTitleType.SelectedValue.ToString() != SysEnums.seTitleType.commercial.ToString();
                cmcDocBase1.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString();
                cmcCostposition.Visible = cbTitleType.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString();
                if (!cmcDocBase.Enabled)
                    cmcDocBase.SelectedValue = -1;

                // For mixj, the main and plan-item captions change through the translation lookup
                // and cmcDocBase is forced off. Every other type gets the default captions back.
                if (cbTitleType.SelectedValue.ToString()==SysEnums.seTitleType.mixj.ToString())
                {
                    lbTitleMain.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Синтетична");
                    lbTitlePlanItem.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("МВР");
                    cmcDocBase.Enabled = false;
                    cmcDocBase.SelectedValue = -1;
                }
                else
                {
                    lbTitleMain.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Главна сметка");
                   lbTitlePlanItem.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("МВР /код, назв./");                    
                }

            }
        }

        /// <summary>
        /// Returns early while the form is loading, and when cmcDocBase has no value or holds
        /// DBNull. Values are read as a kind and an ID split on a dash. For "Supplier-12",
        /// Split('-')[1] is "12", so the supplier procedure runs with 12. A part that does not
        /// parse is passed as -1, the fallback argument given to GetObjValInt.
        /// </summary>
        private void tbOpenURL_TextChanged(object sender, EventArgs e)
        {
            
            if (isLoading)
                return;

            if (cmcDocBase.SelectedValue == null)
                return;

            if (cmcDocBase.SelectedValue == System.DBNull.Value)
                return;

            string sup = "";
            if (cmcDocBase.SelectedValue.ToString().Contains("Supplier"))
            {
                sup = "exec [sp_supplier_get] " + FinFunctions.FinFunc.GetObjValInt(cmcDocBase.SelectedValue.ToString().Split('-')[1], -1);
            }
            if (cmcDocBase.SelectedValue.ToString().Contains("Contractor"))
            {
                sup = "exec [sp_contractor_get] " + FinFunctions.FinFunc.GetObjValInt(cmcDocBase.SelectedValue.ToString().Split('-')[1], -1);
            }
            if (cmcDocBase.SelectedValue.ToString().Contains("LabourNetworker"))
            {
                sup = "exec [sp_labnetworker_get] " + FinFunctions.FinFunc.GetObjValInt(cmcDocBase.SelectedValue.ToString().Split('-')[1], -1);
            }

            // An empty sup means the value named none of the three kinds, so no query is run.
            if (sup.Length > 0)
            {
                TDataSetStruct r = DBUtils.GetDataSet(sup);
                if (r.BasePackage.Result == 0)
                {
                    try
                    {
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Does nothing when the label already has the pressed color. Otherwise SetAllbtnLabelsUp
        /// runs first, before this label is made bold and pressed, so the new style is applied
        /// last. The label's Name then picks the tab page by key. Names not listed still get the
        /// pressed style but leave the tab unchanged.
        /// </summary>
        private void ControlClick_Left(object sender, EventArgs e)
        {

            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {



                SetAllbtnLabelsUp();

                (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;

                switch ((sender as pLabel).Name)
                {
                    case "pLabel2":
                        tabLeft.SelectTab("General");

                        break;

                    case "pLabel3":
                        tabLeft.SelectTab("Special");
                        break;

                    case "pLabel6":
                        tabLeft.SelectTab("Hook");
                        break; 

                    case "pLabel7":
                        tabLeft.SelectTab("Partitions");
                        break;

                    case "pLabel12":
                        tabLeft.SelectTab("Settings");
                        break;

                    case "pLabel13":
                        tabLeft.SelectTab("Other");
                        break;
                }
            }
        }

        /// <summary>
        /// The pressed label is skipped because its color is the marker that ControlClick_Left and
        /// these hover handlers test.
        /// </summary>
        private void ControlMouseEnter_Left(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }
        /// <summary>
        /// Only the font goes back to regular; the hover color stays until another click restyles
        /// the labels. The pressed label keeps its bold font.
        /// </summary>
        private void ControlMouseLeave_Left(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {

            (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Any change of the check box moves focus to the inner text box of tbCtrlVAT.
        /// </summary>
        private void cbControlVAT_CheckedChanged(object sender, EventArgs e)
        {
            bool ret=tbCtrlVAT.tb.Focus();
        }

        /// <summary>
        /// Saves the current name first, so the language dialog starts from the stored text for
        /// recID. After OK, the name for the user's language is read back into tbName from the
        /// first returned row.
        /// </summary>
        private void btnNameInLang_Click(object sender, EventArgs e)
        {
            SaveText();
            dlgTitlesLang dlgdlgTL = new dlgTitlesLang();
            dlgdlgTL.Setup(recID);
            DialogResult res1 = dlgdlgTL.ShowDialog();

            if (dlgdlgTL.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                TDataSetStruct r = DBUtils.GetDataSet(string.Format("exec BankTO.dbo.sp_AppTitlesnames_GetByTitlesID {0}, {1}", recID, GV.gv.UserData.LanguageID));
                tbName.Text = r.dataSet.Tables[0].Rows[0]["Name"].ToString();
            }

            dlgdlgTL.Dispose();
        }

        #region btn_click
        /// <summary>
        /// Adds or edits a GL account from cmcDocBase. The edit button needs an ID that is positive
        /// once the "GLAccount-" prefix is removed. For example, "GLAccount-45" gives 45 and opens
        /// record 45, while no selection gives -1 and the click is ignored. The add button passes
        /// -1. A Setup result of -1 shows the insert error; other nonzero results show nothing.
        /// </summary>
        private void btnMainAccount1_Click(object sender, EventArgs e)
        {
            if (sender == btnEditMainAccount1 && FinFunctions.FinFunc.GetObjValInt(Functions.ComboSelValueStr(cmcDocBase).Replace("GLAccount-", ""), -1) <= 0)
                return;
            int RecId = -1;
            if (sender == btnEditMainAccount1)
                RecId = FinFunctions.FinFunc.GetObjValInt(Functions.ComboSelValueStr(cmcDocBase).Replace("GLAccount-", ""), -1);
            dlgGLAccount dlgdlgGLA = new dlgGLAccount();
            try
            {
                SyncGrid = false;
                int res = dlgdlgGLA.Setup(RecId);
                if (res == 0)
                {
                    DialogResult res1 = dlgdlgGLA.ShowDialog();
                    if (dlgdlgGLA.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // fillCombos reloads all three combos, so the other two selections are
                        // read first and set back afterwards. This combo then selects the account
                        // just saved.
                        string costClassValue = Functions.ComboSelValueStr(cmcCostpositionClass);
                        string costCenterValue = Functions.ComboSelValueStr(cmbCostCenter);
                        fillCombos();
                        Functions.SetComboValueString(cmcDocBase, "GLAccount-" + dlgdlgGLA.recID.ToString());
                        Functions.SetComboValueString(cmcCostpositionClass, costClassValue);
                        Functions.SetComboValueString(cmbCostCenter, costCenterValue);
                    }
                }
                else
                    if (res == -1)
                        Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Exception:   " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlgdlgGLA.Dispose();
            }
        }
        /// <summary>
        /// Loads the three account combos from GLAccount with AccNum and Name columns, so a new or
        /// renamed account appears in each of them. Callers restore the selections themselves.
        /// </summary>
        private void fillCombos()
        {
            Functions.FillMultiColumnCombo(cmcDocBase, "GLAccount", "AccNum", "Name", false, true);
            Functions.FillMultiColumnCombo(cmcCostpositionClass, "GLAccount", "AccNum", "Name", false, true);
            Functions.FillMultiColumnCombo(cmbCostCenter, "GLAccount", "AccNum", "Name", false, true);
        }
        /// <summary>
        /// Same flow as btnMainAccount1_Click, but for cmcCostpositionClass. cmcDocBase and
        /// cmbCostCenter keep their selections across the reload.
        /// </summary>
        private void btnMainAccount3_Click(object sender, EventArgs e)
        {
            if (sender == btnEditMainAccount3 && FinFunctions.FinFunc.GetObjValInt(Functions.ComboSelValueStr(cmcCostpositionClass).Replace("GLAccount-", ""), -1) <= 0)
                return;
            int RecId = -1;
            if (sender == btnEditMainAccount3)
                RecId = FinFunctions.FinFunc.GetObjValInt(Functions.ComboSelValueStr(cmcCostpositionClass).Replace("GLAccount-", ""), -1);
            dlgGLAccount dlgdlgGLA = new dlgGLAccount();

            try
            {
                SyncGrid = false;
                int res = dlgdlgGLA.Setup(RecId);
                if (res == 0)
                {
                    DialogResult res1 = dlgdlgGLA.ShowDialog();
                    if (dlgdlgGLA.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        string docBaseValue = Functions.ComboSelValueStr(cmcDocBase);
                        string costCenterValue = Functions.ComboSelValueStr(cmbCostCenter);
                        fillCombos();
                        Functions.SetComboValueString(cmcDocBase, docBaseValue);
                        Functions.SetComboValueString(cmcCostpositionClass, "GLAccount-" + dlgdlgGLA.recID.ToString());
                        Functions.SetComboValueString(cmbCostCenter, costCenterValue);
                    }
                }
                else
                    if (res == -1)
                        Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Exception:   " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlgdlgGLA.Dispose();
            }
        }
        /// <summary>
        /// Same flow for cmbCostCenter. cmcDocBase and cmcCostpositionClass are read before the
        /// reload and set back after it.
        /// </summary>
        private void btnMainAccount2_Click(object sender, EventArgs e)
        {
            if (sender == btnEditMainAccount2 && FinFunctions.FinFunc.GetObjValInt(Functions.ComboSelValueStr(cmbCostCenter).Replace("GLAccount-", ""), -1) <= 0)
                return;
            int RecId = -1;
            if (sender == btnEditMainAccount2)
                RecId = FinFunctions.FinFunc.GetObjValInt(Functions.ComboSelValueStr(cmbCostCenter).Replace("GLAccount-", ""), -1);
            dlgGLAccount dlgdlgGLA = new dlgGLAccount();

            try
            {
                SyncGrid = false;
                int res = dlgdlgGLA.Setup(RecId);
                if (res == 0)
                {
                    DialogResult res1 = dlgdlgGLA.ShowDialog();
                    if (dlgdlgGLA.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        string docBaseValue = Functions.ComboSelValueStr(cmcDocBase);
                        string costClassValue = Functions.ComboSelValueStr(cmcCostpositionClass);
                        fillCombos();
                        Functions.SetComboValueString(cmcDocBase, docBaseValue);
                        Functions.SetComboValueString(cmcCostpositionClass, costClassValue);
                        Functions.SetComboValueString(cmbCostCenter, "GLAccount-" + dlgdlgGLA.recID.ToString());
                    }
                }
                else
                    if (res == -1)
                        Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Exception:   " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlgdlgGLA.Dispose();
            }
        }

        #endregion

    }
}
