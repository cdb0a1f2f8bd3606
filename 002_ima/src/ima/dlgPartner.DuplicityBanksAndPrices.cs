/*
 * Holds the partner dialog's duplicate check, required-field validation by partner type,
 * posting-group combo handling, bank and price-row editing, left-navigation behaviour and cleanup
 * on close. Before a save, the duplicate check queries t_Partner for other live partners with the
 * same OrgNo or VatNo. If the user picks one of them, the open transaction is rolled back, this
 * form is hidden, and the picked partner is edited in a new dialog under a record lock. Each
 * nested dialog runs with SyncGrid off, and SyncGrid is set back to true in a finally block. Bank
 * rows are locked through Locking while they are edited, and the price insert runs inside
 * DBUtils.dbTransaction.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Diagnostics; 
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pComponents;
using Repository;

namespace ima
{
    public partial class dlgPartner : dlgLeftMenuBase
    {
        /// <summary>
        /// Returns false only when duplicates are found and their dialog is closed without OK, or
        /// when the picked partner is locked by someone else. It returns true when the text fields
        /// are empty, when the query fails, when there are no duplicates, when OK is pressed
        /// without a pick, and after the picked partner has been edited.
        /// </summary>
        private bool CheckDuplicity()
        {
            // "0" is the fallback, so the unquoted OrgNo comparison in the query always gets a
            // number.
            string sCompRegNo = "0";

            bool bCompRegNoEmpty = !(ca63ffe3b4bb09c3c7fdb466d7d4f93de.Text != "");

            if (bCompRegNoEmpty != true)
            {
                try
                {
                    // Substring(0, 8) throws when the trimmed text is shorter than eight
                    // characters, and the empty catch then keeps "0". For example, "1234567"
                    // becomes "0", while "123456789" becomes "12345678".
                    sCompRegNo = ca63ffe3b4bb09c3c7fdb466d7d4f93de.Text.Trim().Substring(0, 8);
                }
                catch { }
            }

            long lCompRegNo;
            // A value that is not a valid long, such as "12AB5678", is replaced by "0" before it
            // goes into the query without quotes.
            if (!long.TryParse(sCompRegNo, out lCompRegNo))
            {
                sCompRegNo = "0";
            }

            string sRegNo = "0";
            bool bRegNoEmpty = !(tbPIB.Text != "");

            if (bRegNoEmpty != true)
            {
                // The tbPIB text is used untrimmed and compared as a quoted string, with single
                // quotes doubled when the query is built.
                sRegNo = tbPIB.Text;
            }

            // recID excludes the record being edited, and IsDeleted=0 skips soft-deleted partners.
            // The ICO and DIC aliases are the column names the grid widths below refer to.
            TDataSetStruct DT = DBUtils.GetDataSet(string.Format("SELECT Partner_Name, OrgNo as ICO, VatNo as DIC, Created FROM t_Partner WHERE (OrgNo = {0} or VatNo = '{1}') and Partner_ID<>{2} and IsDeleted=0", sCompRegNo, sRegNo.Replace("'", "''"), recID));

            // A Result of 0 means the query succeeded. On any other value the check is skipped and
            // the method returns true.
            bool bQueryFailed = !(DT.BasePackage.Result == 0);

            if (bQueryFailed != true)
            {

                bool bHasDuplicates = DT.dataSet.Tables[0].Rows.Count > 0;

                if (bHasDuplicates != false)
                {
                    dlgPartnerDuplicity Dlg = new dlgPartnerDuplicity();

                    Dlg.grd.Setup(DT.dataSet, "Partner_ID", GV.gv.UserData.HeadersMultiline);
                    Dlg.grd.Columns["Partner_Name"].Width = 300;
                    Dlg.grd.Columns["ICO"].Width = 200;
                    Dlg.grd.Columns["DIC"].Width = 200;

                    DialogResult dlgResult = Dlg.ShowDialog();

                    // Dlg.DialogResult holds the same value that ShowDialog returned to dlgResult.
                    bool bNotConfirmed = !(Dlg.DialogResult == DialogResult.OK);

                    if (bNotConfirmed == true) { return false; }

                    // A SelectedPartnerID of -1 means OK was pressed without choosing a partner,
                    // so the method falls through to return true.
                    bool bPartnerSelected = !(Dlg.SelectedPartnerID == -1);

                    if (bPartnerSelected == true)
                    {

                        // The rollback comes before this form is hidden, so the picked partner's
                        // dialog starts with this dialog's pending transaction already rolled
                        // back.
                        TBaseStruct Bs = DBUtils.Rollback();

                        this.Visible = false;

                        dlgPartner DlgE = new dlgPartner();

                        int iRet = -1;
                        try
                        {
                            // SyncGrid stays false while the nested dialog is open, and the
                            // finally block restores it.
                            SyncGrid = false;

                            iRet = Dlg.SelectedPartnerID;

                            bool bNotLocked = !(Locking.IsRecordLocked("Partner", iRet));

                            // Returning here still runs the finally block, but DialogResult is not
                            // set and the form stays invisible.
                            if (bNotLocked != true) { return false; }

                            // The result of LockRecord is not checked, and Setup proceeds either
                            // way.
                            bool bLocked = Locking.LockRecord("Partner", iRet);

                            // Setup returns 0 on success. Any other value shows the insert error
                            // instead of opening the dialog.
                            int iE = DlgE.Setup(iRet);

                            bool bSetupFailed = !(iE == 0);

                            if (bSetupFailed != true)
                            {
                                DialogResult editResult = DlgE.ShowDialog();
                            }
                            else
                            {
                                Functions.ShowInsertError();
                            }
                        }
                        catch (Exception exc)
                        {
                            gf.pMessage(GV.gv.Message, System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.Error, "");
                            FileUtils.WriteInLogIMA("dlgPartner.DuplicityForm.btn1.Click > Exception  " + exc.Message);
                        }
                        finally
                        {
                            // iRet is still -1 if an exception happened before the selected ID was
                            // assigned, so the unlock is then attempted with -1.
                            bool bUnlocked = Locking.UnlockOwnRecord("Partner", iRet);

                            SyncGrid = true;

                            DlgE.Dispose();
                        }

                        // Setting DialogResult on this modal form closes it once the picked
                        // partner's dialog has returned.
                        DialogResult = DialogResult.Cancel;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Sets the flags through ref and never clears them. bVendorIsChecked and
        /// bCustomerIsChecked are only ever set to true, so the caller's starting values decide the
        /// false case. A -1 from ComboSelValue counts as a missing selection, and the name field is
        /// required for every partner type.
        /// </summary>
        private void SetComboSaleBoth(ref bool bDataIsMissing, ref bool bVendorIsChecked, ref bool bCustomerIsChecked)
        {
            string sName = c7bb3630e8ace395eeeca96504c24b9b9.Text;
            bDataIsMissing = sName.Trim() == "";

            // The selected value is compared by its string form against the enum member names, so
            // it must match "customer" or "vendor" exactly.
            string sPartnerType = cbxPartner_Type.SelectedValue.ToString();
            string sCustomer = SysEnums.sePartnerType.customer.ToString();
            bool bIsCustomer = sPartnerType == sCustomer;

            if (bIsCustomer == true)
            {
                // A customer only needs a customer posting group on top of the name.
                bDataIsMissing = bDataIsMissing || (Functions.ComboSelValue(cbCustomerPostingGroup) == -1);
                bCustomerIsChecked = true;
            }
            else
            {
                string sType = cbxPartner_Type.SelectedValue.ToString();
                string sVendor = SysEnums.sePartnerType.vendor.ToString();
                bool bIsVendor = sType == sVendor;

                if (bIsVendor == true)
                {
                    // A vendor needs a vendor posting group and non-blank
                    // ca63ffe3b4bb09c3c7fdb466d7d4f93de text.
                    bDataIsMissing = bDataIsMissing || (Functions.ComboSelValue(cbxVendorPostingGroup) == -1) || ca63ffe3b4bb09c3c7fdb466d7d4f93de.Text.Trim() == "";
                    bVendorIsChecked = true;
                }
                else
                {
                    // Any other partner type, including both and the none item, needs both posting
                    // groups and the ca63ffe3b4bb09c3c7fdb466d7d4f93de text, and it sets both
                    // flags.
                    bDataIsMissing = bDataIsMissing || (Functions.ComboSelValue(cbxVendorPostingGroup) == -1) || (Functions.ComboSelValue(cbCustomerPostingGroup) == -1) || ca63ffe3b4bb09c3c7fdb466d7d4f93de.Text.Trim() == "";
                    bVendorIsChecked = true;
                    bCustomerIsChecked = true;
                }
            }
        }

        /// <summary>
        /// bNotFromSetup is simply !IsFromSetup, so the handler does nothing while IsFromSetup is
        /// true.
        /// </summary>
        private void cbxCP_PartnerType_SelectedValueChanged(object sender, EventArgs e)
        {
            bool bNotFromSetup = !(IsFromSetup != false);

            if (bNotFromSetup != true) { return; }

            // bCombosFilled equals c658120c981ecacd6b00d665cb1754843, so the price group and bank
            // account combos are refilled only when that field is false.
            bool bCombosFilled = !(c658120c981ecacd6b00d665cb1754843 != true);

            if (bCombosFilled != true)
            {
                FillCBPriceGroupCombo();

                Functions.FillMultiColumnCombo(ce86fdf712edfb9ee20a9286e5d8d1c34, CommandSql.SqlCpBankAccounts_cbx, "Combobox information" + "IMA.Type_Partner", ca3c245ecac5467ff0e36c94428174554.dataSet, false, true);
            }

            bool bNotNoneItem = !(cbxPartner_Type.SelectedValue.ToString() == SysEnums.seSpecialItems.noneitem.ToString());

            // bIsNoneItem is true exactly when the selected value's string equals the noneitem
            // name.
            bool bIsNoneItem = !(bNotNoneItem != false);

            if (bIsNoneItem == true)
            {
                cbCustomerPostingGroup.Enabled = true;
                cbxVendorPostingGroup.Enabled = true;

                // A default is applied only when the selection is below 1, for example 0 or -1. It
                // is also skipped for a record that is not new when
                // c658120c981ecacd6b00d665cb1754843 is true.
                bool bPriceSet = Functions.ComboSelValue(cbCustomerPostingGroup) >= 1 || (!IsNew && c658120c981ecacd6b00d665cb1754843);

                if (bPriceSet != true)
                {
                    Functions.SetComboValue(cbCustomerPostingGroup, GV.gv.CPG_Default);
                }

                // Unlike the customer test, this vendor test has no IsNew condition. An unselected
                // vendor group therefore always receives VPG_Default here.
                bool bPurchaseSet = Functions.ComboSelValue(cbxVendorPostingGroup) >= 1;

                if (bPurchaseSet != true)
                {
                    Functions.SetComboValue(cbxVendorPostingGroup, GV.gv.VPG_Default);
                }
            }
            else
            {
                // Enum.Parse throws ArgumentException for a value that is not an sePartnerType
                // name. Nothing in this handler catches it.
                switch ((SysEnums.sePartnerType)Enum.Parse(typeof(SysEnums.sePartnerType), cbxPartner_Type.SelectedValue.ToString()))
                {
                    case SysEnums.sePartnerType.both:
                    {
                        cbCustomerPostingGroup.Enabled = true;
                        cbxVendorPostingGroup.Enabled = true;

                        bool bPriceSet = Functions.ComboSelValue(cbCustomerPostingGroup) >= 1 || (!IsNew && c658120c981ecacd6b00d665cb1754843);

                        if (bPriceSet != true)
                        {
                            Functions.SetComboValue(cbCustomerPostingGroup, GV.gv.CPG_Default);
                        }

                        bool bPurchaseSet = Functions.ComboSelValue(cbxVendorPostingGroup) >= 1 || (!IsNew && c658120c981ecacd6b00d665cb1754843);

                        if (bPurchaseSet != true)
                        {
                            Functions.SetComboValue(cbxVendorPostingGroup, GV.gv.VPG_Default);
                        }

                        break;
                    }
                    case SysEnums.sePartnerType.customer:
                    {
                        cbCustomerPostingGroup.Enabled = true;
                        cbxVendorPostingGroup.Enabled = false;
                        // The disabled vendor combo is moved to its first item, so a customer
                        // keeps no vendor group selection.
                        cbxVendorPostingGroup.SelectedIndex = 0;

                        bool bPriceSet = Functions.ComboSelValue(cbCustomerPostingGroup) >= 1 || (!IsNew && c658120c981ecacd6b00d665cb1754843);

                        if (bPriceSet != true)
                        {
                            Functions.SetComboValue(cbCustomerPostingGroup, GV.gv.CPG_Default);
                        }
                        break;
                    }
                    case SysEnums.sePartnerType.vendor:
                    {
                        cbCustomerPostingGroup.Enabled = false;
                        cbxVendorPostingGroup.Enabled = true;
                        // The disabled customer combo is moved to its first item in the same way
                        // for a vendor.
                        cbCustomerPostingGroup.SelectedIndex = 0;

                        bool bPurchaseSet = Functions.ComboSelValue(cbxVendorPostingGroup) >= 1 || (!IsNew && c658120c981ecacd6b00d665cb1754843);
                        if (bPurchaseSet != true)
                        {
                            Functions.SetComboValue(cbxVendorPostingGroup, GV.gv.VPG_Default);
                        }

                        break;
                    }
                    // Any other partner type is treated like both: both combos are enabled and
                    // both defaults may be applied.
                    default:
                    {
                        cbCustomerPostingGroup.Enabled = true;
                        cbxVendorPostingGroup.Enabled = true;

                        bool bPriceSet = Functions.ComboSelValue(cbCustomerPostingGroup) >= 1 || (!IsNew && c658120c981ecacd6b00d665cb1754843);

                        if (bPriceSet != true)
                        {
                            Functions.SetComboValue(cbCustomerPostingGroup, GV.gv.CPG_Default);
                        }

                        bool bPurchaseSet = Functions.ComboSelValue(cbxVendorPostingGroup) >= 1 || (!IsNew && c658120c981ecacd6b00d665cb1754843);

                        if (bPurchaseSet != true)
                        {
                            Functions.SetComboValue(cbxVendorPostingGroup, GV.gv.VPG_Default);
                        }

                    }
                    break;
                }
            }
        }

        private void txtWeb_TextChanged(object sender, EventArgs e)
        {
            // The length is tested untrimmed, so text made only of spaces still enables the
            // button.
            btnOpenWeb.Enabled = c0d6a84b6d73efa6376a35adfe5976bd4.Text.Length > 0;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string sBrowser = c0d6a84b6d73efa6376a35adfe5976bd4.Text.Trim();
            bool bNoProtocol = !(c0d6a84b6d73efa6376a35adfe5976bd4.Text.Trim().ToUpper().Contains("HTTP"));

            if (bNoProtocol == true) sBrowser = "http://" + sBrowser;

            Uri uri;
            // Only absolute http or https URIs are launched. Anything else returns silently.
            if (!Uri.TryCreate(sBrowser, UriKind.Absolute, out uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)) return;

            System.Diagnostics.Process P = new System.Diagnostics.Process();

            P.StartInfo.FileName = sBrowser;
            // UseShellExecute hands the URI to the system's default handler instead of starting it
            // as an executable.
            P.StartInfo.UseShellExecute = true;
            P.StartInfo.RedirectStandardOutput = false;

            P.Start();
        }

        /// <summary>
        /// One handler serves both add and edit. When the sender is
        /// c304fdc72bdd4ed73029587f99b5d0982, the current row of c4084a547c8da1769b9ee2768abf3e00b
        /// is locked and edited; otherwise iRet stays -1 and a new bank row is created for recID.
        /// </summary>
        private void btnAddBank_Click(object sender, EventArgs e)
        {
            dlgPartnerBank DlgE = new dlgPartnerBank();
            try
            {
                SyncGrid = false;

                int iRet = -1;

                bool bIsNotEdit = !(sender == c304fdc72bdd4ed73029587f99b5d0982);
                if (bIsNotEdit != true)
                {
                    bool bNotLocked = !Locking.IsRecordLocked("Partner_Bank", c4084a547c8da1769b9ee2768abf3e00b.CurrentID);

                    bool bIsLocked = !(bNotLocked != false);
                    // If the row is already locked, the handler returns, but the finally block
                    // still runs.
                    if (bIsLocked == true) { return; }
                    bool bLocked = Locking.LockRecord("Partner_Bank", c4084a547c8da1769b9ee2768abf3e00b.CurrentID);
                    iRet = c4084a547c8da1769b9ee2768abf3e00b.CurrentID;
                }

                // A Setup result of 0 means success.
                bool bSetupFailed = !(DlgE.Setup(iRet, recID, -1) == 0);

                if (bSetupFailed != true)
                {
                    DialogResult dlgResult = DlgE.ShowDialog();

                    bool bNotConfirmed = !(DlgE.DialogResult == DialogResult.OK);

                    if (bNotConfirmed != true)
                    {
                        // This calls the int overload of SetGridRow with the saved row's ID. It is
                        // a different method from the six-argument price insert below.
                        SetGridRow(DlgE.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult F = gf.pMessage(GV.gv.Message, System.Windows.Forms.MessageBoxButtons.OK,
                                             System.Windows.Forms.MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgPartner.btnAdd_Bank.Click > Exception  " + exc.Message);
            }
            finally
            {
                // The unlock always uses the grid's CurrentID, even in add mode where no lock was
                // taken.
                bool bUnlocked = Locking.UnlockOwnRecord("Partner_Bank", c4084a547c8da1769b9ee2768abf3e00b.CurrentID);
                SyncGrid = true;
                DlgE.Dispose();
            }
        }

        private void btnDel_Bank_Click(object sender, EventArgs e)
        {
            // The lock is only checked here, not acquired, before the delete is offered.
            bool bNotLocked = !Locking.IsRecordLocked("Partner_Bank", c4084a547c8da1769b9ee2768abf3e00b.CurrentID);

            bool bIsLocked = !(bNotLocked != false);

            if (bIsLocked == true) { return; }
            DialogResult answer = gf.pMessage(GV.gv.DeleteMessage, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, "");
            bool bNotYes = !(answer == System.Windows.Forms.DialogResult.Yes);

            if (bNotYes != true)
            {
                // The row is flagged deleted through SetRecordAsIsDeleted instead of being
                // removed, and then SetGridRow(-1) is called.
                int rec2 = DBUtils.SetRecordAsIsDeleted("Partner_Bank", "PartnerBank_ID", c4084a547c8da1769b9ee2768abf3e00b.CurrentID, true);
                SetGridRow(-1);
            }

        }

        /// <summary>
        /// Cleanup runs only when DelRecOnExit is true. Any exception in the cleanup rolls back and
        /// is logged without cancelling the close. The grid layouts are saved in every case.
        /// </summary>
        private void dlgPartner_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                bool bDelete = DelRecOnExit;

                if (bDelete == true)
                {
                    // Runs only when the partner has no f_Partner_Bank rows and
                    // SQL_RecordCanBeDeleted yields 1. It then calls F_DeleteFrom_PVD and deletes
                    // the partner's p_Stock_Partner_Company rows.
                    DatabaseUtils.DBUtils.RunOneSQLwException("IF ((SELECT COUNT(*) FROM [dbo].[f_Partner_Bank] WHERE [dbo].[f_Partner_Bank].[Partner_ID] = " + recID.ToString() + ") <= 0  ) AND (" + FSS.SQL_RecordCanBeDeleted("Partner_ID", recID.ToString()) + " = 1) BEGIN (SELECT [dbo].[F_DeleteFrom_PVD]('Partner_ID'," + recID.ToString() + "));DELETE FROM [dbo].[p_Stock_Partner_Company] WHERE [Partner_ID] = " + recID.ToString() + "; END" , true);

                    // p_Stock_Partner_Copy rows are deleted only when the partner has no
                    // p_Stock_Partner_Contract rows.
                    DatabaseUtils.DBUtils.RunOneSQLwException("IF ((SELECT COUNT(*) FROM [dbo].[p_Stock_Partner_Contract] WHERE [dbo].[p_Stock_Partner_Contract].[Partner_ID] = " + recID.ToString() + ") <= 0  ) BEGIN DELETE FROM [dbo].[p_Stock_Partner_Copy] WHERE [Partner_ID] = " + recID.ToString() + "; END" , true);

                    // Same cleanup as the first batch, but gated on the partner having no
                    // p_Stock_Partner rows instead of no bank rows.
                    DatabaseUtils.DBUtils.RunOneSQLwException("IF ((SELECT COUNT(*) FROM [dbo].[p_Stock_Partner] WHERE [dbo].[p_Stock_Partner].[Partner_ID] = " + recID.ToString() + ") <= 0  ) AND (" + FSS.SQL_RecordCanBeDeleted("Partner_ID", recID.ToString()) + " = 1) BEGIN (SELECT [dbo].[F_DeleteFrom_PVD]('Partner_ID'," + recID.ToString() + "));DELETE FROM [dbo].[p_Stock_Partner_Company] WHERE [Partner_ID] = " + recID.ToString() + "; END", true);

                    // The partner record itself is deleted after the conditional cleanup batches.
                    // Its return value is not checked.
                    int rec = DBUtils.DeleteRecord("Partner", "Partner_ID", recID, false, false, true);
                }
            }
            catch (Exception exc)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgPartner.FormClosing " + exc.Message);
            }

            // Each grid's layout is stored under this form's Name.
            GridFunctions.SaveGridProperties(c4084a547c8da1769b9ee2768abf3e00b, this.Name);
            GridFunctions.SaveGridProperties(c17a15178d418e4a531535328cfaa3f2c, this.Name);
            GridFunctions.SaveGridProperties(c5bf440500333e7f8e6adde267822d8a1, this.Name);
        }

        private void pLabelBasicDataHelp_MouseEnter(object sender, EventArgs e)
        {
            // bIsPressed is true when the label does not have the pressed colour. Only those
            // labels get the bold hover style.
            bool bIsPressed = !((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed);

            if (bIsPressed != true)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, System.Drawing.FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void btnFilters_MouseMove(object sender, EventArgs e)
        {
            // The label goes back to regular weight unless it is the pressed one. Its colour is
            // not reset here.
            bool bIsPressed = !((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed);

            if (bIsPressed != true)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, System.Drawing.FontStyle.Regular);
            }
        }

        /// <summary>
        /// The MouseEventArgs is unused, which is why other handlers pass null. Unless the label is
        /// already pressed, all labels are reset first, then this one is marked pressed and its Tag
        /// selects the tcMain page. A null Tag converts to 0, which is the first page.
        /// </summary>
        public void btnBasicData_MouseClick(object sender, MouseEventArgs e)
        {
            bool bIsPressed = !((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed);

            if (bIsPressed != true)
            {
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, System.Drawing.FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                tcMain.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        /// <summary>
        /// Returns "" unless the text contains "//". In that case the part after the first '-' is
        /// appended to the SQL and the TEXTFORMAT of the first result row is returned. For example,
        /// "x//y-42" queries with "42". A missing '-', a failed query or no rows all end in the
        /// catch, which also returns "".
        /// </summary>
        private string CheckURL(string fURL)
        {
            try
            {
                bool bHasProtocol = fURL.Contains(String.Format("//"));

                bool bNoProtocol = !(bHasProtocol != false);

                if (bNoProtocol != true)
                {
                    return DBUtils.GetDataSet(CommandSql.SqlCpGetTextFromURL + fURL.Split('-')[1].Replace("'", "''")).dataSet.Tables[0].Rows[0]["TEXTFORMAT"].ToString();
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The tab page comes from c621da571c2a44ab127bbe21701bb704e's Tag before tbJMBG gets
            // focus.
            btnBasicData_MouseClick(c621da571c2a44ab127bbe21701bb704e, null);

            tbJMBG.Focus();
        }

        private void pLabelFilters_Click(object sender, EventArgs e)
        {
            btnBasicData_MouseClick(c621da571c2a44ab127bbe21701bb704e, null);
        }

        private void pLabelBasicData_Click(object sender, EventArgs e)
        {
            // The page is switched first, then panel c4ce8e4d958f99d459e97c2a793e55f7e is
            // expanded, so focusing the grid inside it can take effect.
            btnBasicData_MouseClick(c3709a35c3f79c2bc41596084ee49301f, null);
            c4ce8e4d958f99d459e97c2a793e55f7e.Collapsed = false;
            c4084a547c8da1769b9ee2768abf3e00b.Focus();
        }

        private void pictureBox1_MouseClick(object sender, EventArgs e)
        {
            btnBasicData_MouseClick(c3709a35c3f79c2bc41596084ee49301f, null);
            // Expands c552febbf23781a91beb214a3b60613d7 before focusing the customer posting group
            // combo.
            c552febbf23781a91beb214a3b60613d7.Collapsed = false;
            cbCustomerPostingGroup.Focus();
        }

        private void POS_Panel_MouseClick(object sender, EventArgs e)
        {
            btnBasicData_MouseClick(c3709a35c3f79c2bc41596084ee49301f, null);
            // Expands ce883b529774affd306aae8080f1ec34d before focusing the price group combo
            // c99ece3434ea45b92a7239508ded664f0.
            ce883b529774affd306aae8080f1ec34d.Collapsed = false;
            c99ece3434ea45b92a7239508ded664f0.Focus();
        }

        private void txtCompRegNo_MouseClick(object sender, EventArgs e)
        {
            btnBasicData_MouseClick(c3709a35c3f79c2bc41596084ee49301f, null);
        }

        private void dlgPartner_FormClosed()
        {
        }

        /// <summary>
        /// Inserts one price row with SqlCpInsertPartnerPrice. The command joins
        /// DBUtils.dbTransaction, so it commits or rolls back with the rest of the dialog's work.
        /// It returns true on success. Any exception rolls back, is logged, shows a message and
        /// returns false.
        /// </summary>
        private bool SetGridRow(System.Windows.Forms.DataGridViewRow dr, string sName, int iWorkerCode, double dValue, int contractID, int vatID)
        {
            try
            {
                System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandInsert();

                cmd.CommandText = CommandSql.SqlCpInsertPartnerPrice;
                int iParam = cmd.Parameters.Add(DBUtils.GetDBParamString("@Price1", sName));
                bool bNoContract = contractID == -1;

                bool bHasContract = !(bNoContract != false);

                if (bHasContract != true)
                {
                    int iContractNull = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ContractID", DBNull.Value));
                }
                else
                {
                    int iContract = cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ContractID", contractID));
                }

                bool bNoVat = vatID == -1;

                bool bHasVat = !(bNoVat != false);

                if (bHasVat != true)
                {
                    int iVatNull = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@VatID", DBNull.Value));
                }
                else
                {
                    int iVat = cmd.Parameters.Add(DBUtils.GetDBParamInt32("@VatID", vatID));

                }
                // The cast expects the ID_SALE cell to hold a boxed int. Any other type throws
                // InvalidCastException, which is handled by the rollback path.
                bool bNoSale = (int)dr.Cells["ID_SALE"].Value == -1;

                bool bHasSale = !(bNoSale != false);

                if (bHasSale == true) cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IDEP", dr.Cells["ID_SALE"].Value));
                else
                {
                    int iSaleNull = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IDEP", DBNull.Value));
                }

                bool bNoPurchase = (int)dr.Cells["ID_PURC"].Value == -1;

                bool bHasPurchase = !(bNoPurchase != false);

                if (bHasPurchase == true)
                {
                    int iPurchase = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IDEN", dr.Cells["ID_PURC"].Value));
                }
                else
                {
                    int iPurchaseNull = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IDEN", DBNull.Value));
                }

                int iDate = cmd.Parameters.Add(DBUtils.GetDBParamDate("@Price2", iWorkerCode));
                int iValue = cmd.Parameters.Add(DBUtils.GetDBParamDouble("@Price3", dValue));

                // Without this assignment the insert would run outside the open transaction.
                cmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                // The number of affected rows is not checked. Success only means no exception was
                // thrown.
                int iRowsUppdated = cmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception cmp)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgPartner.SetGridRow " + cmp.Message);
                DialogResult F = gf.pMessage(GV.gv.Message, System.Windows.Forms.MessageBoxButtons.OK,
                                             System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                return false;
            }
        }

        /// <summary>
        /// Opens a new payment method dialog (Setup with -1). On OK, the price group combo is
        /// refilled before the new recID is selected, so that the new item is already in the list
        /// when it is selected.
        /// </summary>
        private void btnAddPrice_Click(object sender, EventArgs e)
        {
            dlgPaymentMethod DlgE = new dlgPaymentMethod();
            try
            {
                SyncGrid = false;

                bool bSetupFailed = !(DlgE.Setup(-1) == 0);

                if (bSetupFailed != true)
                {
                    DialogResult dlgResult = DlgE.ShowDialog();

                    bool bNotConfirmed = !(DlgE.DialogResult == DialogResult.OK);

                    if (bNotConfirmed != true)
                    {
                        // The value and display columns are looked up in QueryCmb under the
                        // query's member name, so they must have entries for
                        // SqlCpGetCompanyPriceGroups.
                        Functions.FillCombo(c99ece3434ea45b92a7239508ded664f0, QueryCmb.val[nameof(CommandSql.SqlCpGetCompanyPriceGroups)], QueryCmb.dis[nameof(CommandSql.SqlCpGetCompanyPriceGroups)], CommandSql.SqlCpGetCompanyPriceGroups, false, true);
                        c99ece3434ea45b92a7239508ded664f0.SelectedValue = DlgE.recID;
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult F = gf.pMessage(GV.gv.Message, System.Windows.Forms.MessageBoxButtons.OK,
                                             System.Windows.Forms.MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgPartner.btnAddPrice_Click " + exc.Message);
            }
            finally
            {
                SyncGrid = true;
                DlgE.Dispose();
            }
        }
    }
}
