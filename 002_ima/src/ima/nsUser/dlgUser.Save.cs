/*
 * Saves the user being edited in the dialog, either updating the existing row or inserting a new
 * one, when OK is clicked. It first checks the name, password and email fields and runs a
 * duplicate lookup, then builds one parameterised UPDATE or INSERT whose parameters come from the
 * form's checkboxes, combos and text boxes. When the record is the logged-in user, the in-memory
 * GV.gv.UserData is kept in step, with language settings copied before the write and the remaining
 * settings after the commit. The write, the per-database rights rows in user_in_admin_db and an
 * optional assigned_db update all run in one transaction, which is rolled back on any exception.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace ima.nsUser
{
    public partial class dlgUser : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Each validation failure shows a message, moves focus to the offending field and returns,
        /// so nothing reaches the database until all three checks pass.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming means a name of only spaces counts as empty and is rejected.
            if (edName.Text.Trim() == "")
            {
                DialogResult dialogResult = gf.pMessage("A felhasználás nevét meg kell adni!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                edName.Focus();
                return;
            }
            if (edPWD.Text.Trim() == "")
            {
                DialogResult dialogResult = gf.pMessage("A jelszót meg kell adni!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                edPWD.Focus();
                return;
            }
            // The email is validated by the IsValidEmail string extension with its flag set to
            // true; an email that fails the check stops the save.
            if (!edEmail.Text.IsValidEmail(true))
            {
                gf.pMessage("Az email cím hibás!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                edEmail.Focus();
                return;
            }


            // The lookup matches NAME against the trimmed password field and LOGINNAME against the
            // trimmed name field, and excludes the record's own ID. For a new record recID is -1,
            // so no existing row is excluded. Both values are escaped with
            // MySqlHelper.EscapeString because they are concatenated into the SQL text.
            string sqlCmd = "SELECT * FROM " + GV.gv.IMA_MainDBName + ".user WHERE NAME = '" + MySqlHelper.EscapeString(edPWD.Text.Trim()) + "' AND LOGINNAME = '" + MySqlHelper.EscapeString(edName.Text.Trim()) + "' AND ID <> " + recID.ToS();
            TDataSetStruct res = DBUtils.GetDataSet(sqlCmd);
            // The save is only blocked when the lookup succeeded and returned at least one row; a
            // lookup whose result is not l_ok lets the save continue.
            if (res.BasePackage.Result == EResult.l_ok && res.dataSet.Tables[0].Rows.Count > 0)
            {
                DialogResult dialogResult = gf.pMessage(GV.gv.DuplicateMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                edPWD.Focus();
                return;
            }

            DbCommand cmd = null;
            // recID of -1 marks a new record, which gets an INSERT; any other value updates the
            // row with that ID.
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                // The ID is concatenated rather than bound, and every other column takes a ?name
                // placeholder. Each placeholder here must receive a parameter further down, or the
                // command cannot run.
                cmd.CommandText = "UPDATE " + GV.gv.IMA_MainDBName + ".user set loginname=?LoginName, name=?pwd, active=?SHtActive, is_admin=?is_admin, recent_minutes=?recent_minutes, Timer=?Timer, IDCardNo=?IDCardNo, MustReset=?MustReset, ItemListPriceVisible=?ItemListPriceVisible, ItemListPriceVisible_Group=?ItemListPriceVisible_Group, NoItemListMenu=?NoItemListMenu, CanSeePellRepState=?CanSeePellRepState, CanViewCashCustomer=?CanViewCashCustomer, UserGroup=?UserGroup, User_CanModifyCRDocComment=?User_CanModifyCRDocComment, User_CanSeeCRDocsInSATDocs=?User_CanSeeCRDocsInSATDocs, ItemList_AutoSerach_MinChars=?ItemList_AutoSerach_MinChars, User_KillPacker=?User_KillPacker, User_CanSeeWarehouseTags=?User_CanSeeWarehouseTags, User_Language=?User_Language, User_LanguageReps=?User_LanguageReps, HeadersMultiline=?HeadersMultiline, CollapsePanels=?CollapsePanels, WindowLineVisible=?WindowLineVisible, LeftMenuDialogImage=?LeftMenuDialogImage, Barionpos_TerminalID=?Barionpos_TerminalID, Email=?Email, ScreenSaverMinutes=?ScreenSaverMinutes, UseItemGroups=?UseItemGroups, User_CanSeeLoginHistory=?User_CanSeeLoginHistory, User_ShowExpiredContractWarning=?User_ShowExpiredContractWarning, User_CanDeleteCompany=?User_CanDeleteCompany, User_CanSeeHomepageAdminPass=?User_CanSeeHomepageAdminPass, NotifyOnIDCardExpire=?NotifyOnIDCardExpire, ImportedBy=?ImportedBy, User_CanModifyMainSettings=?User_CanModifyMainSettings, User_CanModifySupportSettings=?User_CanModifySupportSettings, User_CanReorderCashDocs=?User_CanReorderCashDocs, User_CanSeeSpecialWorkflowDescription=?User_CanSeeSpecialWorkflowDescription, User_CanSeeEmptyStock=?User_CanSeeEmptyStock, User_UseOutlookSpecificFunctions=?User_UseOutlookSpecificFunctions, User_CanReopenCloseJournal=?User_CanReopenCloseJournal, User_CanSeeServiceDocHoursForOtherUsers=?User_CanSeeServiceDocHoursForOtherUsers, User_CanSeeServiceDocProfitForOtherUsers=?User_CanSeeServiceDocProfitForOtherUsers, User_InvoiceDisplayDefault=?User_InvoiceDisplayDefault, ShowItemListByDefault=?ShowItemListByDefault, User_HaveRightsForAllDB=?User_HaveRightsForAllDB, User_CanEditSpecialRights=?User_CanEditSpecialRights, Is_SelfInvoicer=?Is_SelfInvoicer, User_CanChangeGLAOnClosedInvoice=?User_CanChangeGLAOnClosedInvoice, User_CanDeleteEqualization=?User_CanDeleteEqualization, User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport=?User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport, User_CanSeeAllInspectionLists=?User_CanSeeAllInspectionLists, User_CanSetTestCopyCompany=?User_CanSetTestCopyCompany, User_CanCreateCompany=?User_CanCreateCompany, User_CanMergePartners=?User_CanMergePartners, User_UseTitleCodeForSearch=?User_UseTitleCodeForSearch, User_HideGLA=?User_HideGLA, User_ContinousSalesInvoiceLine=?User_ContinousSalesInvoiceLine, User_SalesInvoiceStartWithPartnerFind=?User_SalesInvoiceStartWithPartnerFind, User_SalesInvoiceIsMultilang=?User_SalesInvoiceIsMultilang, User_AttachmentOpenInClientFolder=?User_AttachmentOpenInClientFolder, IsAccountant=?IsAccountant, IsPayrollMaker=?IsPayrollMaker, ShowDetailedSumInItemList=?ShowDetailedSumInItemList, CanSeeStockPrices=?CanSeeStockPrices, CanSetItemListUnitCost=?CanSetItemListUnitCost, ClearItemSearchTextBox=?ClearItemSearchTextBox, CloseFilterPanelAfterRefresh=?CloseFilterPanelAfterRefresh, CanPutProceOnDeliveryLetterIn=?CanPutProceOnDeliveryLetterIn, CanPutProceOnDeliveryLetterOut=?CanPutProceOnDeliveryLetterOut, user_displayitemgrouponfrmstock=?user_displayitemgrouponfrmstock, user_caneditequipmentitemtemplate=?user_caneditequipmentitemtemplate,user_canuse_auth=?user_canuse_auth,user_can_modify_folders=?user_can_modify_folders where ID = " + recID;
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                // The column list and the VALUES list below must stay in the same order and count;
                // adding a column means editing both strings and adding a matching parameter.
                cmd.CommandText = "INSERT INTO " + GV.gv.IMA_MainDBName + ".user (Company_ID, User_Data_ID, loginname, name, active, is_admin, recent_minutes, Timer, IDCardNo, MustReset, ItemListPriceVisible, ItemListPriceVisible_Group, NoItemListMenu, CanSeePellRepState, CanViewCashCustomer, UserGroup, User_CanModifyCRDocComment, User_CanSeeCRDocsInSATDocs, ItemList_AutoSerach_MinChars, User_KillPacker, User_CanSeeWarehouseTags, User_Language, User_LanguageReps, HeadersMultiline, CollapsePanels, WindowLineVisible, LeftMenuDialogImage, Barionpos_TerminalID, Email, ScreenSaverMinutes, UseItemGroups, User_CanSeeLoginHistory, User_ShowExpiredContractWarning, User_CanDeleteCompany, User_CanSeeHomepageAdminPass, NotifyOnIDCardExpire, ImportedBy, User_CanModifyMainSettings, User_CanModifySupportSettings, User_CanReorderCashDocs, User_CanSeeSpecialWorkflowDescription, User_CanSeeEmptyStock, User_UseOutlookSpecificFunctions, User_CanReopenCloseJournal, User_CanSeeServiceDocHoursForOtherUsers, User_CanSeeServiceDocProfitForOtherUsers, User_InvoiceDisplayDefault, ShowItemListByDefault, User_HaveRightsForAllDB, User_CanEditSpecialRights, Is_SelfInvoicer, User_CanChangeGLAOnClosedInvoice, User_CanDeleteEqualization, User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport, User_CanSeeAllInspectionLists, User_CanSetTestCopyCompany, User_CanCreateCompany, User_CanMergePartners, User_UseTitleCodeForSearch, User_HideGLA, User_ContinousSalesInvoiceLine, User_SalesInvoiceStartWithPartnerFind, User_SalesInvoiceIsMultilang, User_AttachmentOpenInClientFolder, IsAccountant, IsPayrollMaker, ShowDetailedSumInItemList, CanSeeStockPrices, CanSetItemListUnitCost, ClearItemSearchTextBox, CloseFilterPanelAfterRefresh, CanPutProceOnDeliveryLetterIn, CanPutProceOnDeliveryLetterOut, user_displayitemgrouponfrmstock, user_caneditequipmentitemtemplate,user_canuse_auth,user_can_modify_folders) ";
                cmd.CommandText += "VALUES (?Company_ID, ?User_Data_ID, ?LoginName, ?pwd, ?SHtActive, ?is_admin, ?recent_minutes, ?Timer, ?IDCardNo, ?MustReset, ?ItemListPriceVisible, ?ItemListPriceVisible_Group, ?NoItemListMenu, ?CanSeePellRepState, ?CanViewCashCustomer, ?UserGroup, ?User_CanModifyCRDocComment, ?User_CanSeeCRDocsInSATDocs, ?ItemList_AutoSerach_MinChars, ?User_KillPacker, ?User_CanSeeWarehouseTags, ?User_Language, ?User_LanguageReps, ?HeadersMultiline, ?CollapsePanels, ?WindowLineVisible, ?LeftMenuDialogImage, ?Barionpos_TerminalID, ?Email, ?ScreenSaverMinutes, ?UseItemGroups, ?User_CanSeeLoginHistory, ?User_ShowExpiredContractWarning, ?User_CanDeleteCompany, ?User_CanSeeHomepageAdminPass, ?NotifyOnIDCardExpire, ?ImportedBy, ?User_CanModifyMainSettings, ?User_CanModifySupportSettings, ?User_CanReorderCashDocs, ?User_CanSeeSpecialWorkflowDescription, ?User_CanSeeEmptyStock, ?User_UseOutlookSpecificFunctions, ?User_CanReopenCloseJournal, ?User_CanSeeServiceDocHoursForOtherUsers, ?User_CanSeeServiceDocProfitForOtherUsers, ?User_InvoiceDisplayDefault, ?ShowItemListByDefault, ?User_HaveRightsForAllDB, ?User_CanEditSpecialRights, ?Is_SelfInvoicer, ?User_CanChangeGLAOnClosedInvoice, ?User_CanDeleteEqualization, ?User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport, ?User_CanSeeAllInspectionLists, ?User_CanSetTestCopyCompany, ?User_CanCreateCompany, ?User_CanMergePartners, ?User_UseTitleCodeForSearch, ?User_HideGLA, ?User_ContinousSalesInvoiceLine, ?User_SalesInvoiceStartWithPartnerFind, ?User_SalesInvoiceIsMultilang, ?User_AttachmentOpenInClientFolder, ?IsAccountant, ?IsPayrollMaker, ?ShowDetailedSumInItemList, ?CanSeeStockPrices, ?CanSetItemListUnitCost, ?ClearItemSearchTextBox, ?CloseFilterPanelAfterRefresh, ?CanPutProceOnDeliveryLetterIn, ?CanPutProceOnDeliveryLetterOut, ?user_displayitemgrouponfrmstock, ?user_caneditequipmentitemtemplate, ?user_canuse_auth, ?user_can_modify_folders)";

                // A new user takes its Company_ID from the first row of the version table; an
                // empty version table makes Rows[0] throw here, before any transaction is opened.
                TDataSetStruct st = DBUtils.GetDataSet(string.Format("SELECT Company_ID FROM {0}.version", GV.gv.IMA_MainDBName));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?Company_ID", st.dataSet.Tables[0].Rows[0]["Company_ID"]));
                // The next User_Data_ID is the current maximum plus one, for example 41 gives 42,
                // and IFNULL turns an empty table into 0 + 1 = 1. The result column is aliased
                // Company_ID, which is why the next line reads that column name.
                st = DBUtils.GetDataSet(string.Format("SELECT IFNULL(MAX(User_Data_ID), 0) + 1 AS Company_ID FROM {0}.user", GV.gv.IMA_MainDBName));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?User_Data_ID", st.dataSet.Tables[0].Rows[0]["Company_ID"]));
            }

            // A hidden GLA checkbox is forced to unchecked, so the saved User_HideGLA value and
            // the session copy set after the commit are both false whenever the option is not
            // shown.
            if (!cbHideGLA.Visible) cbHideGLA.Checked = false;

            // Parameters are bound by the ?name placeholder, so the order of these Add calls
            // doesn't have to match the column lists. Both statements share this set, and only the
            // INSERT branch adds Company_ID and User_Data_ID.
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?ShowDetailedSumInItemList", cdShowDetailedSumInItemList.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?user_caneditequipmentitemtemplate", cbCanEditEquipmentItemTemplate.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?user_displayitemgrouponfrmstock", cbDisplayItemGroupOnFrmStock.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_AttachmentOpenInClientFolder", cbAttachmentOpenInClientFolder.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_SalesInvoiceIsMultilang", cbSalesInvoiceIsMultilang.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_SalesInvoiceStartWithPartnerFind", cbSalesInvoiceStartWithPartnerFind.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_ContinousSalesInvoiceLine", cbContinousSalesInvoiceLine.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_HideGLA", cbHideGLA.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_UseTitleCodeForSearch", cbUseTitleCodeForSearch.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanSetTestCopyCompany", cbCanSetTestCopyCompany.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanSeeAllInspectionLists", cbCanSeeAllInspectionLists.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport", cbCanPrintOnlyHotelReport.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?ItemList_AutoSerach_MinChars", cc_ItemList_AutoSerach_MinChars.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?ItemListPriceVisible_Group", Functions.ComboSelValue(cc_ItemListPriceVisible_Group)));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanChangeGLAOnClosedInvoice", cbCanChangeGLAOnClosedInvoice.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanDeleteEqualization", cbCanDeleteEqualization.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_HaveRightsForAllDB", cbHaveRightsForAllDB.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanEditSpecialRights", cbCanEditSpecialRights.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanCreateCompany", cbCanCreateCompany.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanMergePartners", cbCanMergePartners.Checked));
            // The combo's SelectedIndex is stored, not its text, so the stored number depends on
            // the order of the combo's items. The same index is copied to UserData after the
            // commit.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("?User_InvoiceDisplayDefault", ccInvoiceDisplayDefault.SelectedIndex));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanSeeServiceDocProfitForOtherUsers", cbCanSeeServiceDocProfitForOtherUsers.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanSeeServiceDocHoursForOtherUsers", cbCanSeeServiceDocHoursForOtherUsers.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanSeeLoginHistory", cbCanSeeLoginHistory.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_UseOutlookSpecificFunctions", cbUseOutlookSpecificFunctions.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanSeeEmptyStock", cbCanSeeEmptyStock.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanSeeSpecialWorkflowDescription", cbCanSeeSpecialWorkflowDescription.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanSeeHomepageAdminPass", cbCanSeeHomepageAdminPass.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanDeleteCompany", cbCanDeleteCompany.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_ShowExpiredContractWarning", cbShowExpiredContractWarning.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanReorderCashDocs", cbCanReorderCashDocs.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanModifyMainSettings", cbCanModifyMainSettings.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanModifySupportSettings", cbCanModifySupportSettings.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?ClearItemSearchTextBox", cbClearItemSearchTextBox.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?CloseFilterPanelAfterRefresh", cbCloseFilterPanelAfterRefresh.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?CanPutProceOnDeliveryLetterIn", cbCanPutPriceOnDeliveryLetterIn.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?CanPutProceOnDeliveryLetterOut", cbCanPutPriceOnDeliveryLetterOut.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?ShowItemListByDefault", cbShowItemListByDefault.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?Is_SelfInvoicer", cbIsSelfInvoicer.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?CanViewCashCustomer", cCanViewCashCustomer.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?CanSeeStockPrices", cbCanSeeStockPrices.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanSeeWarehouseTags", cc_User_CanSeeWarehouseTags.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanSeeCRDocsInSATDocs", cc_User_CanSeeCRDocsInSATDocs.Checked));

            // The login name and password are bound as typed; the trimming done in the checks
            // above applies only to those checks and to the duplicate lookup.
            cmd.Parameters.Add(DBUtils.GetDBParamString("?LoginName", edName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("?pwd", edPWD.Text));

            cmd.Parameters.Add(DBUtils.GetDBParamBool("?IsAccountant", cbIsAccountant.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?SHtActive", cbActive.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?is_admin", cbIs_Admin.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?CanSetItemListUnitCost", cbCanSetItemListUnitCost.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanReopenCloseJournal", cbCanReopenCloseJournal.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_KillPacker", cb_User_KillPacker.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?User_CanModifyCRDocComment", cb_User_CanModifyCRDocComment.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?IsPayrollMaker", cbIsPayrollMaker.Checked));


            TDataSetStruct res3 = DBUtils.GetDataSet("select is_admin from user where ID = '" + MySqlHelper.EscapeString(Functions.ComboSelValueStr(cc_language)) + "'");

            try
            {
                // The value comes from the is_admin column of the row looked up above. If that
                // lookup returned no row or a value Convert.ToInt32 cannot handle, the catch binds
                // NULL instead, so this step never stops the save.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?ImportedBy", Convert.ToInt32(res3.dataSet.Tables[0].Rows[0]["is_admin"])));
            }
            catch
            {
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?ImportedBy", DBNull.Value));
            }

            // Index 0 of the user-group combo is treated as no group and stored as NULL; any later
            // entry stores the combo's SelectedValue.
            if (cc_UserGroup.SelectedIndex > 0)
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?UserGroup", cc_UserGroup.SelectedValue));
            else cmd.Parameters.Add(DBUtils.GetDBParamInt32("?UserGroup", DBNull.Value));
            // recent_minutes is always written as NULL, so an update clears whatever value the row
            // held.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("?recent_minutes", DBNull.Value));

            // An empty language selection falls back to "EN"; the report language below uses the
            // same rule.
            if (Functions.ComboSelValueStr(cc_language) != "")
                cmd.Parameters.Add(DBUtils.GetDBParamString("?User_Language", Functions.ComboSelValueStr(cc_language)));
            else cmd.Parameters.Add(DBUtils.GetDBParamString("?User_Language", "EN"));

            if (Functions.ComboSelValueStr(cc_LanguageReps) != "")
                cmd.Parameters.Add(DBUtils.GetDBParamString("?User_LanguageReps", Functions.ComboSelValueStr(cc_LanguageReps)));
            else cmd.Parameters.Add(DBUtils.GetDBParamString("?User_LanguageReps", "EN"));


            // These steps run only when the dialog is editing the user who is logged in. They set
            // LanguageChanged and UserData's language fields before the database write.
            if (recID == GV.gv.UserData.ID)
            {
                GV.gv.UserData.HeadersMultiline = cbHeadersMultiline.Checked;

                // Combo index 0 means HU and index 1 means EN. Any other index leaves both
                // Language and LanguageChanged untouched.
                switch (cc_language.SelectedIndex)
                {
                    case 1:
                        {
                            // LanguageChanged becomes true only when the chosen code differs from
                            // the current session value; for example, a session in "HU" with index
                            // 1 selected gives true.
                            LanguageChanged = GV.gv.UserData.Language != "EN";
                            GV.gv.UserData.Language = "EN";
                        }
                        break;
                    case 0:
                        {
                            LanguageChanged = GV.gv.UserData.Language != "HU";
                            GV.gv.UserData.Language = "HU";
                        }
                        break;
                }

                switch (cc_LanguageReps.SelectedIndex)
                {
                    case 1:
                        {
                            // The report language can only raise the flag and never clear it, so a
                            // change to either language leaves LanguageChanged true. For example,
                            // if Language changed from HU to EN and LanguageReps stays HU, the
                            // flag set by the first switch remains true.
                            if (! LanguageChanged) LanguageChanged = GV.gv.UserData.LanguageReps != "EN";
                            GV.gv.UserData.LanguageReps = "EN";
                        }
                        break;
                    case 0:
                        {
                            if (!LanguageChanged) LanguageChanged = GV.gv.UserData.LanguageReps != "HU";
                            GV.gv.UserData.LanguageReps = "HU";
                        }
                        break;
                }
            }

            cmd.Parameters.Add(DBUtils.GetDBParamBool("?HeadersMultiline", cbHeadersMultiline.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?MustReset", cbMustReset.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?CollapsePanels", cbCollapsePanels.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?WindowLineVisible", cbWindowLineVisible.Checked));
            // The Tag of Checked is stored as LeftMenuDialogImage; after the commit the same Tag,
            // turned into a string, goes into the session.
            cmd.Parameters.Add(DBUtils.GetDBParamString("?LeftMenuDialogImage", Checked.Tag )); 

            // A blank screen-saver field is stored as 0; otherwise the field's text is passed to
            // the Int32 parameter helper.
            if (cc_ScreenSaverMinutes.Text.Trim() != "")
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?ScreenSaverMinutes", cc_ScreenSaverMinutes.Text));
            else cmd.Parameters.Add(DBUtils.GetDBParamInt32("?ScreenSaverMinutes", 0));

            cmd.Parameters.Add(DBUtils.GetDBParamString("?Email", edEmail.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("?Barionpos_TerminalID", edBarionpos_TerminalID.Text));

            string s = edIDCardNo.Text;
            // Only a non-empty ID card number is encrypted, with EncryptNew and GV.gv.EncodePwd;
            // an empty field is stored as an empty string.
            if (s != "") s = EncodeDecode.EncryptNew(s, GV.gv.EncodePwd);
            cmd.Parameters.Add(DBUtils.GetDBParamString("?IDCardNo", s));

            cmd.Parameters.Add(DBUtils.GetDBParamBool("?UseItemGroups", cbUseItemGroups.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?Timer", cTimerActive.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?ItemListPriceVisible", cc_ItemListPriceVisible.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?NoItemListMenu", cbNoItemListMenu.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?CanSeePellRepState", cCanSeePellRepState.Checked));

            // The numeric control's Value is converted to an int for both the column and, after
            // the commit, the session.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("?NotifyOnIDCardExpire", Convert.ToInt32(cc_NotifyOnIDCardExpire.Value)));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?user_canuse_auth", ce_user_canuse_auth.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("?user_can_modify_folders", ce_user_can_modify_folders.Checked));

            try
            {
                // The command is attached to the shared DBUtils.dbTransaction, so the user row,
                // the rights rows and the assigned_db update are committed or rolled back
                // together.
                TTransactionStruct pkg = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction as DbTransaction;
                int cnt3 = cmd.ExecuteNonQuery();

                // The same command object is reused for each grid row by replacing its
                // CommandText, so each rights update runs inside the transaction that is already
                // attached.
                for (int i = 0; i < grusers_base_in_db.Rows.Count; i++)
                {
                    // Column 0 is a checkbox cell whose value becomes "1" or "0";
                    // Convert.ToBoolean turns a null cell value into false, so an untouched cell
                    // is saved as no right.
                    string b = Convert.ToBoolean(((DataGridViewCheckBoxCell)grusers_base_in_db.Rows[i].Cells[0]).Value) ? "1" : "0";
                    // Column 3 must hold the login name; a null value there throws, which sends
                    // control to the catch and rolls back the whole save.
                    string LoginName = grusers_base_in_db.Rows[i].Cells[3].Value.ToString();
                    // Each grid row updates the user_in_admin_db rows with that login name and
                    // with user_company_id equal to recID. For a new record, recID is still -1 at
                    // this point.
                    cmd.CommandText = "UPDATE " + GV.gv.IMA_MainDBName + ".user_in_admin_db SET HasRight = " + b + " WHERE LoginName = '" + MySqlHelper.EscapeString(LoginName) + "' AND user_company_id = " + recID.ToString();

                    cnt3 = cmd.ExecuteNonQuery();
                }

                // For a new record, recID is replaced by the key that DBUtils.ReturnPK returns.
                // The assigned_db statement and the current-user check below depend on this.
                if (recID == -1) recID = DBUtils.ReturnPK(GV.gv.IMA_MainDBName + ".user", "ID");

                if (cbHaveRightsForAllDB.Checked)
                    DBUtils.RunOneSQLwException(string.Format("update assigned_db set LoginName =(select LoginName from {0}.user where ID = {1})",GV.gv.IMA_MainDBName,recID ), false);

                // The commit is the last database step; everything after it only updates memory
                // and the dialog state.
                TBaseStruct pkg2 = DBUtils.Commit();

                // The session copy is refreshed only after a successful commit, so the running
                // program matches what was written. The language fields were already set before
                // the write.
                if (recID == GV.gv.UserData.ID)
                {
                    GV.gv.UserData.CollapsePanels = cbCollapsePanels.Checked;
                    GV.gv.UserData.HeadersMultiline = cbHeadersMultiline.Checked;
                    GV.gv.UserData.WindowLineVisible = cbWindowLineVisible.Checked;
                    GV.gv.UserData.LeftMenuDialogImage = Checked.Tag.ToString();
                    GV.gv.UserData.UseItemGroups = cbUseItemGroups.Checked;
                    GV.gv.UserData.ClearItemSearchTextBox = cbClearItemSearchTextBox.Checked;
                    GV.gv.UserData.CloseFilterPanelAfterRefresh = cbCloseFilterPanelAfterRefresh.Checked;
                    // The database got the field's Text, while the session reads the control's
                    // Value. A blank text still gives 0 in both.
                    if (cc_ScreenSaverMinutes.Text.Trim() != "")
                        GV.gv.UserData.ScreenSaverMinutes = Convert.ToInt32(cc_ScreenSaverMinutes.Value);
                    else GV.gv.UserData.ScreenSaverMinutes = 0;
                    GV.gv.UserData.NotifyOnIDCardExpire = Convert.ToInt32(cc_NotifyOnIDCardExpire.Value);
                    GV.gv.UserData.CanSetItemListUnitCost = cbCanSetItemListUnitCost.Checked;
                    GV.gv.UserData.CanModifyMainSettings = cbCanModifyMainSettings.Checked;
                    GV.gv.UserData.CanModifySupportSettings = cbCanModifySupportSettings.Checked;
                    GV.gv.UserData.CanReorderCashDocs = cbCanReorderCashDocs.Checked;
                    GV.gv.UserData.User_ShowExpiredContractWarning = cbShowExpiredContractWarning.Checked;
                    GV.gv.UserData.User_CanDeleteCompany = cbCanDeleteCompany.Checked;
                    GV.gv.UserData.User_CanSeeHomepageAdminPass = cbCanSeeHomepageAdminPass.Checked;

                    GV.gv.UserData.ShowItemListByDefault = cbShowItemListByDefault.Checked;
                    GV.gv.UserData.User_CanSeeSpecialWorkflowDescription = cbCanSeeSpecialWorkflowDescription.Checked;
                    GV.gv.UserData.User_CanSeeEmptyStock = cbCanSeeEmptyStock.Checked;
                    GV.gv.UserData.User_UseOutlookSpecificFunctions = cbUseOutlookSpecificFunctions.Checked;
                    GV.gv.UserData.User_CanSeeLoginHistory = cbCanSeeLoginHistory.Checked;
                    GV.gv.UserData.User_CanReopenCloseJournal = cbCanReopenCloseJournal.Checked;
                    GV.gv.UserData.User_CanSeeServiceDocHoursForOtherUsers = cbCanSeeServiceDocHoursForOtherUsers.Checked;
                    GV.gv.UserData.User_CanSeeServiceDocProfitForOtherUsers = cbCanSeeServiceDocProfitForOtherUsers.Checked;
                    GV.gv.UserData.User_InvoiceDisplayDefault = ccInvoiceDisplayDefault.SelectedIndex;
                    GV.gv.UserData.User_HaveRightsForAllDB = cbHaveRightsForAllDB.Checked;
                    GV.gv.UserData.User_CanEditSpecialRights = cbCanEditSpecialRights.Checked;
                    GV.gv.UserData.User_CanCreateCompany = cbCanCreateCompany.Checked;
                    GV.gv.UserData.User_CanMergePartners = cbCanMergePartners.Checked;
                    GV.gv.UserData.CanSeeStockPrices = cbCanSeeStockPrices.Checked;
                    GV.gv.UserData.IsAccountant = cbIsAccountant.Checked;
                    GV.gv.UserData.IsPayrollMaker = cbIsPayrollMaker.Checked;
                    GV.gv.UserData.User_CanChangeGLAOnClosedInvoice = cbCanChangeGLAOnClosedInvoice.Checked;
                    GV.gv.UserData.User_CanDeleteEqualization = cbCanDeleteEqualization.Checked;
                    GV.gv.UserData.User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport = cbCanPrintOnlyHotelReport.Checked;
                    GV.gv.UserData.User_CanSeeAllInspectionLists = cbCanSeeAllInspectionLists.Checked;
                    GV.gv.UserData.User_CanSetTestCopyCompany = cbCanSetTestCopyCompany.Checked;
                    GV.gv.UserData.User_UseTitleCodeForSearch = cbUseTitleCodeForSearch.Checked;
                    GV.gv.UserData.User_HideGLA = cbHideGLA.Checked;
                    GV.gv.UserData.User_ContinousSalesInvoiceLine = cbContinousSalesInvoiceLine.Checked;
                    GV.gv.UserData.User_SalesInvoiceStartWithPartnerFind = cbSalesInvoiceStartWithPartnerFind.Checked;
                    GV.gv.UserData.User_SalesInvoiceIsMultilang = cbSalesInvoiceIsMultilang.Checked;

                    GV.gv.UserData.CanPutProceOnDeliveryLetterIn = cbCanPutPriceOnDeliveryLetterIn.Checked;
                    GV.gv.UserData.CanPutProceOnDeliveryLetterOut = cbCanPutPriceOnDeliveryLetterOut.Checked;
                    GV.gv.UserData.CanSeeStockPrices = cbCanSeeStockPrices.Checked;

                    GV.gv.UserData.user_displayitemgrouponfrmstock = cbDisplayItemGroupOnFrmStock.Checked;
                    GV.gv.UserData.user_caneditequipmentitemtemplate = cbCanEditEquipmentItemTemplate.Checked;

                    GV.gv.UserData.user_canuse_auth = ce_user_canuse_auth.Checked;
                    GV.gv.UserData.user_can_modify_folders = ce_user_can_modify_folders.Checked;
                }

                // DelRecOnExit is cleared only on this successful path; it stays as it was after a
                // rollback.
                DelRecOnExit = false;
                // The repository data folder is rebuilt as the AAdmin base path, then "UserData\",
                // then the current repository folder, each separated by a backslash.
                uUserRepository.DataDir = FileUtils.GetBasePathAAdmin() + @"UserData\" + GV.gv.UserRepository.Folder + @"\";
                // Setting DialogResult to OK closes the dialog when it was shown modally. This
                // line is reached only after the commit.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure in the try block rolls back the transaction. DialogResult is left
                // unset, so the dialog stays open for correction.
                TBaseStruct pkg2 = DBUtils.Rollback();
                // A duplicate-key error only moves focus to the name field, with no message. Other
                // errors are written to the log, and the message shown to the user is not changed.
                if (Functions.IsDuplicate(ex.Message))
                {
                    edName.Focus();
                    return;
                }
                else FileUtils.WriteInLogIMA("Hiba. A felhasználó rögzítése meghiúsult. \r\n" + ex.Message);
            }
        }
    }
}
