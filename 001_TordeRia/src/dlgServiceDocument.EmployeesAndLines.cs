/*
 * Runs the employee, used-material and materials-to-continue tabs of the service document dialog,
 * along with the applicant and workplace partner combos and the item quick search. Each Get method
 * queries the rows that belong to recID, binds them to a grid and moves the cursor to a requested
 * ID, or leaves it where it is when given -1. The New and Edit handlers open a child dialog and,
 * on OK, write or re-read data, then reload the grid positioned on the affected record. SyncGrid
 * is cleared while a child dialog is open and restored in a finally block. Tab grids load lazily
 * the first time their tab is selected.
 */
using System;
using DatabaseUtils;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Repository;
using TordeRia.UtilClasses;
using Utils;

namespace TordeRia 
{
    public partial class dlgServiceDocument : dlgLeftMenuBase 
    {
        /// <summary>
        /// Serves both New and Edit: the sender is compared with btnEditEmpl to choose the mode,
        /// the selector filter and the SQL statement.
        /// </summary>
        private void btnNewEmpl_Click(object sender, EventArgs e) 
        {
            // MyCurrentRow is only read when the grid has rows. The working-times block applies
            // only to Edit, because of the sender test.
            if (grdEmpl.Rows.Count > 0)
            {
                if (WorkflowUtils.IsSDocEmployeProcessedInWorkingTimes(this.recID, grdEmpl.MyCurrentRow.Cells["SDocE_EmplID"].Value) && sender == btnEditEmpl)
                {
                    GlobalFunctions.pMessage("The operation is invalid because the record was already processed in the working times!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // For a document created from a ticket (TicketID other than -1), the technician row is
            // read-only. The boolean cell is tested through its string form "True".
            if (sender == btnEditEmpl && TicketID != -1 && grdEmpl.MyCurrentRow.Cells["SDocE_IsTehnician"].Value.ToString() == "True")
            {
                GlobalFunctions.pMessage("The service document was created from a ticket. The tehcnician cannot be deleted/modifed!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            dlgSelectEmployee frmSel = new dlgSelectEmployee();
            try 
            {
                // Stays false for the whole dialog. The finally block sets it back even when an
                // exception is thrown.
                SyncGrid = false;
                string WhereClause = "";
                // The clause is appended to the selector's employee query. On Edit it narrows the
                // list to the current employee. On New it drops employees already linked to this
                // document, so no employee is linked twice; with recID 42 it reads "and Empl_ID
                // not in (select SDocE_EmplID from ServiceDocs_Empl where SDocE_SDocID=42)".
                if (sender == btnEditEmpl)
                    WhereClause = string.Format(" and Empl_ID = {0}", FinFunc.GetObjValInt(grdEmpl.MyCurrentRow.Cells["SDocE_EmplID"].Value));
                else
                    WhereClause = string.Format(" and Empl_ID not in (select SDocE_EmplID from ServiceDocs_Empl where SDocE_SDocID={0})", this.recID);

                // A Setup result of 0 means the selector is ready. Any other value shows the
                // insert error and opens nothing.
                if (frmSel.Setup(WhereClause, true) == 0) 
                {
                    if (sender == btnEditEmpl)
                    {
                        // On Edit, the selector is pre-filled from the current row and the
                        // employee combo is locked, so only the technician flag can change.
                        Functions.SetComboValue(frmSel.cbxEmployee, FinFunc.GetObjValInt(grdEmpl.MyCurrentRow.Cells["SDocE_EmplID"].Value));
                        frmSel.chbIsTehnician.Checked = grdEmpl.MyCurrentRow.Cells["SDocE_IsTehnician"].Value.ToString() == "True";
                        frmSel.cbxEmployee.Enabled = false;
                    }
                    // The technician checkbox can be changed only for documents not created from a
                    // ticket.
                    frmSel.chbIsTehnician.Enabled = TicketID == -1;
                    
                    if (frmSel.ShowDialog() == DialogResult.OK) 
                    {
                        DbCommand cmd = null;
                        // The insert binds the document and the chosen employee. The update below
                        // changes only the flag of the grid's current row, matched by SDocE_ID.
                        if (sender != btnEditEmpl)                            
                        {
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = @"insert into ServiceDocs_Empl (SDocE_EmplID, SDocE_SDocID, SDocE_IsTehnician) values 
                            (@SDocE_EmplID, @SDocE_SDocID, @SDocE_IsTehnician)";
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SDocE_SDocID", this.recID));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SDocE_EmplID", Functions.ComboSelValue(frmSel.cbxEmployee)));
                        }
                        else
                        {
                            cmd = DBUtils.CommandUpdate();
                            cmd.CommandText = string.Format("update ServiceDocs_Empl set SDocE_IsTehnician=@SDocE_IsTehnician where SDocE_ID={0}", this.grdEmpl.CurrentID);
                        }                        
                        // Added after the branch because both statements use @SDocE_IsTehnician.
                        cmd.Parameters.Add(DBUtils.GetDBParamBool("@SDocE_IsTehnician", frmSel.chbIsTehnician.Checked));
                        DBUtils.BeginTransaction();
                        // When the chosen employee is marked as technician, every row of this
                        // document is cleared first, inside the same transaction. The statement
                        // below then sets the flag on one row only. For example, if employee 5
                        // held the flag and employee 9 is now checked, 5 is reset to 0 and 9 is
                        // written as 1.
                        if(frmSel.chbIsTehnician.Checked)
                            DBUtils.RunOneSQLwException("update ServiceDocs_Empl set SDocE_IsTehnician=0 where SDocE_SDocID=" + this.recID, false);

                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                        // Called after the row is written and before Commit.
                        ServiceDocs.UpdateTehnician(this.recID);
                        DBUtils.Commit();
                        // Reloads the employee grid and locates the record returned by the
                        // selector.
                        GetEmpls(frmSel.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex) 
            {
                // Any failure rolls back, shows a generic error and writes the exception text to
                // the log.
                DBUtils.Rollback();
                GlobalFunctions.pMessage("Error inserting / editing data!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("frmAddServiceDocs.btnNewEmpl_Click: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
            }
        }

        /// <summary>
        /// The checks run in order: already processed in working times, then the ticket technician
        /// rule, then the user's confirmation. Only a Yes deletes the row and reloads the grid.
        /// </summary>
        private void btnDeleteEmpl_Click(object sender, EventArgs e)
        {
            if (WorkflowUtils.IsSDocEmployeProcessedInWorkingTimes(this.recID, grdEmpl.MyCurrentRow.Cells["SDocE_EmplID"].Value))
                GlobalFunctions.pMessage("The operation is invalid because the record was already processed in the working times!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (TicketID != -1 && grdEmpl.MyCurrentRow.Cells["SDocE_IsTehnician"].Value.ToString() == "True")
                GlobalFunctions.pMessage("The service document was created from a ticket. The tehcnician cannot be deleted/modifed!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (GlobalFunctions.pMessage(GlobalValues.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DBUtils.DeleteRecord("ServiceDocs_Empl", "SDocE_ID", grdEmpl.CurrentID, false, true, true);
                this.btnRefreshEmpl_Click(null, null);
            }

        }

        private void btnRefreshEmpl_Click(object sender, EventArgs e)
        {
            GetEmpls(grdEmpl.CurrentID);
        }

        private void btnNewLine_Click(object sender, EventArgs e)
        {
            NewUsedItem(sender);
        }

        /// <summary>
        /// Opens the used-material dialog for a new line, or for the current line when the sender
        /// is btnEditLine. Only the document's technician, its creator or an admin may do this. A
        /// defaultItemID from the quick search pre-selects that item and copies its combo text into
        /// the description.
        /// </summary>
        private void NewUsedItem(object sender, int defaultItemID = -1)
        {
            if (GlobalValues.UserData.EmployeeID == this.technicianID || GlobalValues.UserData.ID == this.createdByID || GlobalValues.UserData.isAdmin)
            {
                dlgServiceDocumentMaterial frmMat = new dlgServiceDocumentMaterial();
                try
                {
                    SyncGrid = false;
                    int EditID = -1;
                    if (sender == btnEditLine)
                    {
                        EditID = grdLines.CurrentID;
                    }
                    
                    // The third argument 0 is the line type; GetLines shows only SDocL_Type=0
                    // rows. DocStatus is passed through to the material dialog.
                    if (frmMat.Setup(EditID, this.recID, 0, this.DocStatus) == 0)
                    {
                        if (defaultItemID != -1)
                        {
                            Functions.SetComboValue(frmMat.cbxItem, defaultItemID);
                            frmMat.tbDescription.Text = frmMat.cbxItem.Text;                            
                        }
                        frmMat.ShowDialog();
                        if (frmMat.DialogResult == DialogResult.OK)
                        {
                            // Reloads the lines grid and locates the record saved by the material
                            // dialog.
                            GetLines(frmMat.recID);
                        }
                    }
                    else
                        Functions.ShowInsertError();
                }
                catch (Exception ex)
                {
                    GlobalFunctions.pMessage("Error inserting / editing data!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("frmAddServiceDocs.btnNewTime_Click: " + ex.Message);

                }
                finally
                {
                    SyncGrid = true;
                    // The material dialog is disposed in finally, on both the success and the
                    // error paths.
                    frmMat.Dispose();
                }
            }
            else
            {
                GlobalFunctions.pMessage("The current user cannot specify used materials!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            // A CurrentID below 1 means no saved row is selected, so nothing is deleted.
            if (grdLines.CurrentID < 1)
                return;

            if (GlobalFunctions.pMessage(GlobalValues.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DBUtils.DeleteRecord("ServiceDocs_Lines", "SDocL_ID", grdLines.CurrentID, false, true, true);
                this.btnRefreshLine_Click(null, null);
            }
        }

        private void btnRefreshLine_Click(object sender, EventArgs e)
        {
            GetLines(grdLines.CurrentID);
        }

        /// <summary>
        /// Loads the type 0 lines of this document. The unit name comes through a left join on the
        /// user's language, so lines without a translation still appear with an empty UM.
        /// ItemInternalCode starts as an empty string and is filled for each row on the client
        /// through BarcodeUtils before the data set is bound.
        /// </summary>
        private void GetLines(int locateID)
        {
            string strSQL = string.Format(@"select SDocL_Desc, '' as ItemInternalCode, SDocL_Quantity, LangVal_Value as UM, 
                    (select WH_Name from Warehouse where WH_ID=SDocL_WHID) as WH_Name,
                    SDocL_ID, SDocL_ItemID
                from ServiceDocs_Lines 
                    left join LanguageValues on LangVal_UMID=SDocL_UMID and langVal_LanguageID={0}
                where SDocL_Type=0 and SDocL_SDocID={1}", GlobalValues.UserData.LanguageID, recID);

            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(strSQL);
            if (ds.BasePackage.Result == 0)
            {
                foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                {
                    dr["ItemInternalCode"] = BarcodeUtils.BuildInternalCode("Item", FinFunc.GetObjValInt(dr["SDocL_ItemID"]));
                }
                // Setup binds the data with SDocL_ID as the row key. The column widths below are
                // applied after binding.
                grdLines.Setup(ds.dataSet, "SDocL_ID", GlobalValues.UserData.HeadersMultiline);
                grdLines.Columns["SDocL_Desc"].Width = 300;
                grdLines.Columns["ItemInternalCode"].Width = 150;
                grdLines.Columns["WH_Name"].Width = 200;
                grdLines.Columns["SDocL_Quantity"].Width = 120;
                if (locateID != -1)
                    grdLines.Locate("SDocL_ID", locateID);
            }
            else
            {
                FileUtils.WriteInLogIMA("frmAddServiceDocs.GetLines: " + ds.BasePackage.LogMessage);
            }
        }

        private void grdLines_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so only data rows open the line in edit mode;
            // passing btnEditLine as the sender selects edit mode.
            if (e.RowIndex > -1)
                btnNewLine_Click(btnEditLine, null);
        }

        /// <summary>
        /// Loads the type 1 lines. Here the internal code is built in SQL: the first 8 characters
        /// of the company's FinancialCode, then '-4-', then the item ID, or an empty string when no
        /// item is linked. A code of ABCDEFGHIJ with item 57 gives ABCDEFGH-4-57.
        /// </summary>
        private void GetMaterialsToContinue(int locateID)
        {
            string strSQL = string.Format(@"select SDocL_Desc, case when SDocL_ItemID is not null then 
						SUBSTRING((select cfg.FinancialCode from CompanyData cfg), 1, 8)+'-4-'+cast(SDocL_ItemID as varchar(25))
					else '' end as ItemInternalCode, 
					SDocL_Quantity, LangVal_Value as UM, SDocL_ID, SDocL_ItemID
                from ServiceDocs_Lines 
                left join LanguageValues on LangVal_UMID=SDocL_UMID and langVal_LanguageID={0}
                where SDocL_Type=1 and SDocL_SDocID={1}", GlobalValues.UserData.LanguageID, recID);

            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(strSQL);
            if (ds.BasePackage.Result == 0)
            {

                grdMaterialsToContinue.Setup(ds.dataSet, "SDocL_ID", GlobalValues.UserData.HeadersMultiline);
                grdMaterialsToContinue.Columns["SDocL_Desc"].Width = 300;
                grdMaterialsToContinue.Columns["ItemInternalCode"].Width = 150;                
                grdMaterialsToContinue.Columns["SDocL_Quantity"].Width = 120;
                if (locateID != -1)
                    grdMaterialsToContinue.Locate("SDocL_ID", locateID);
            }
            else
            {
                FileUtils.WriteInLogIMA("frmAddServiceDocs.GetLines: " + ds.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Works like NewUsedItem but for type 1 lines, passed as the third Setup argument, and it
        /// has no user permission check.
        /// </summary>
        private void btnNewMaterialsToContinue_Click(object sender, EventArgs e)
        {
            dlgServiceDocumentMaterialsForContinue frmMat = new dlgServiceDocumentMaterialsForContinue();
            try
            {
                SyncGrid = false;
                int EditID = -1;
                if (sender == btnEditMaterialsToContinue)
                {
                    EditID = grdMaterialsToContinue.CurrentID;
                }
                
                if (frmMat.Setup(EditID, this.recID, 1) == 0)
                {
                    frmMat.ShowDialog();
                    if (frmMat.DialogResult == DialogResult.OK)
                    {
                        GetMaterialsToContinue(frmMat.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                GlobalFunctions.pMessage("Error inserting / editing data!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("frmAddServiceDocs.btnNewMaterialsToContinue_Click: " + ex.Message);

            }
            finally
            {
                SyncGrid = true;
                frmMat.Dispose();
            }
        }

        private void btnDeleteMaterialsToContinue_Click(object sender, EventArgs e)
        {
            // Returns when no saved row is selected, as for the lines grid.
            if (grdMaterialsToContinue.CurrentID < 1)
                return;


            if (GlobalFunctions.pMessage(GlobalValues.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Removes the line and then any ItemsToOrder rows whose ITO_SDocLID points at it,
                // before reloading.
                DBUtils.DeleteRecord("ServiceDocs_Lines", "SDocL_ID", grdMaterialsToContinue.CurrentID, false, true, true);
                DBUtils.DeleteRecord("ItemsToOrder", "ITO_SDocLID", grdMaterialsToContinue.CurrentID, false, true, true);
                this.btnRefreshMaterialsToContinue_Click(null, null);
            }
        }

        private void btnRefreshMaterialsToContinue_Click(object sender, EventArgs e)
        {
            GetMaterialsToContinue(grdMaterialsToContinue.CurrentID);
        }

        private void tcMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs 6 to 9 load their grid only on the first visit, guarded by their flags. Later
            // visits keep the loaded data until a Refresh button or an edit reloads it.
            switch (tcMain.SelectedIndex)
            {
                case 6:
                    if (!wereTimesProcessed)
                    {
                        GetTimes(-1);
                        wereTimesProcessed = true;
                    }
                    break;
                case 7:
                    if (!wereEmployeeProcessed)
                    {
                        GetEmpls(-1);
                        wereEmployeeProcessed = true;
                    }
                    break;
                case 8:
                    if (!wereLinesProcessed)
                    {
                        GetLines(-1);
                        wereLinesProcessed = true;
                    }
                    break;
                case 9:
                    if (!wereMaterialsToContinueProcessed)
                    {
                        GetMaterialsToContinue(-1);
                        wereMaterialsToContinueProcessed = true;
                    }
                    break;
            }
        }

        private void cbxApplicantPartner_SelectedValueChanged(object sender, EventArgs e)
        {
            // isFromSetup suppresses this handler while the dialog is being populated.
            if (isFromSetup)
                return;
            
            GetApplicantAddressDS();

            // When the applicant is also the workplace, the applicant partner is copied into the
            // workplace partner combo.
            if(chbApplicantSameAsWorkplace.Checked)
                Functions.SetComboValue(cbxWpPartner, Functions.ComboSelValue(cbxApplicantPartner));
        }

        /// <summary>
        /// Fills the applicant contact combo with type 1 employees that are not deleted and are
        /// linked through Empl_Address_Link to any address of the selected applicant partner.
        /// Empl_IsDefault is exposed as the DefaultShort column.
        /// </summary>
        private void GetApplicantAddressDS()
        {
            Functions.FillMultiColumnCombo(cbxApplicantPerson, "Empl_ID", "Contact_Name",
                string.Format(@"select {0}, e.Empl_ID,
                        e.Empl_IsDefault as 'DefaultShort'
                        from Employee e where (IsDeleted=0 and Empl_DeleteDate is null) and Empl_Type=1 and Empl_ID in 
                        (select EAL_EmplID from Empl_Address_Link where EAL_AddressID in (select Addr_ID from Address where Addr_PartnerID={1}))", Functions.EmployeeNameSQL("e", "Contact_Name"), Functions.ComboSelValue(cbxApplicantPartner)));

        }

        private void chbApplicantSameAsWorkplace_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box locks the workplace partner and copies in the applicant partner.
            // Unchecking it only re-enables the combo and keeps the current value.
            cbxWpPartner.Enabled = !chbApplicantSameAsWorkplace.Checked;
            if (!cbxWpPartner.Enabled)
                Functions.SetComboValue(cbxWpPartner, Functions.ComboSelValue(cbxApplicantPartner));
        }

        private void cbxWpPartner_SelectedValueChanged_1(object sender, EventArgs e)
        {
            if (isFromSetup)
                return;

            GetWpAddressDS();
        }

        private void GetWpAddressDS()
        {
            // The partner's address data set is kept in dsWpAddress and bound to the workplace
            // address combo.
            dsWpAddress = Contact.PartnerAddressDataSet(Functions.ComboSelValue(cbxWpPartner), true);
            Functions.FillMultiColumnCombo(cbxWpAddress, "Addr_ID", "AddrDisplay", this.dsWpAddress, false, true);
        }

        private void cbxWpAddress_SelectedValueChanged(object sender, EventArgs e)
        {
            GetAppliances();
        }        

        private void GetAppliances()
        {
            // Lists the appliances linked to the selected workplace address, with their factory
            // number and year code.
            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(string.Format(@"select appl.Appli_Name, AAL_FactoryNo, 
				(select YearCode_Code from YearCode where YearCode_ID=AAL_YearCode_ID) as YearCode_Code, aal.AAL_ID
                from Appliance_Addredss_Link aal
                left join Appliance appl on appl.Appli_ID=aal.AAL_AppliID 
                    where aal.AAL_AddrID={0}", Functions.ComboSelValue(cbxWpAddress)));
            // Each combo gets its own DataSet.Copy, so the two bindings do not share one set of
            // tables.
            Functions.FillMultiColumnCombo(cbxAppliance, "AAL_ID", "Appli_Name", ds.dataSet.Copy(), false, true);
            Functions.FillMultiColumnCombo(cbxApplianceReal, "AAL_ID", "Appli_Name", ds.dataSet.Copy(), false, true);
        }

        private void btnUploadedImages_Click(object sender, EventArgs e)
        {
            // CurrentID is -1 when no row is selected, so neither the images dialog nor the files
            // dialog opens.
            if (this.grdMaterialsToContinue.CurrentID == -1)
                return;

            dlgUploadedImages frmImg = new dlgUploadedImages();
            // Images are keyed by the table name and the current line ID.
            frmImg.Setup("ServiceDocs_Lines", this.grdMaterialsToContinue.CurrentID);
            frmImg.ShowDialog();
            frmImg.Dispose();
        }

        private void btnUploadedFiles_Click(object sender, EventArgs e)
        {
            if (this.grdMaterialsToContinue.CurrentID == -1)
                return;

            dlgUploadedDocs frmUD = new dlgUploadedDocs();
            frmUD.Setup("ServiceDocs_Lines", this.grdMaterialsToContinue.CurrentID);
            frmUD.ShowDialog();
            frmUD.Dispose();
        }

        private void tbNewItem_Enter(object sender, EventArgs e)
        {
            // While the search box has focus, AcceptButton is cleared so that Return triggers the
            // item search instead of btnOK. Leave restores it.
            this.AcceptButton = null;
        }

        private void tbNewItem_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = btnOK;
        }

        private void tbNewItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                ProcessNewItem();
            }
        }

        private void ProcessNewItem()
        {
            // Stays -1 unless several items are inserted directly below.
            int retVal = -1;

            // Searches by the trimmed text, limited to the warehouses of the current user.
            Utils.Definitions.TDataSetStruct ds = Functions.ItemFindForDLL_Invoices(tbNewItem.Text.Trim(),
                    SysEnums.seDeliveryLetterType.dlt_out, Functions.GetWarehousesForOneUser(), true);

            if (ds.dataSet.Tables[0].Rows.Count == 0)
            {
                GlobalFunctions.pMessage("The search returned no items!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A single hit opens the used-material dialog pre-set to that item, exactly as if New
            // had been pressed.
            if (ds.dataSet.Tables[0].Rows.Count == 1)
            {
                NewUsedItem(btnNewLine, FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["Item_ID"]));
            }
            else
            {
                dlgFoundItems frmFI = new dlgFoundItems();
                frmFI.Setup(ds);
                frmFI.ShowDialog();
                if (frmFI.DialogResult == DialogResult.OK)
                {
                    // With one selected row, the same pre-set dialog is used. With several, each
                    // selected row is inserted straight away through InsertNewLine, with quantity
                    // -1 and its SSM_ID (or -1), and the grid is reloaded once at the end.
                    if (frmFI.grd.SelectedRows.Count == 1)
                    {
                        NewUsedItem(btnNewLine, frmFI.grd.CurrentID);
                    }
                    else
                    {
                        foreach (DataGridViewRow dr in frmFI.grd.Rows)
                        {
                            if (dr.Selected)
                            {
                                retVal = FinFunc.GetObjValInt(dr.Cells["Item_ID"].Value);
                                InsertNewLine(retVal, -1, FinFunc.GetObjValInt(dr.Cells["SSM_ID"].Value, -1), -1);
                            }
                        }
                        GetLines(-1);
                    }
                }
                else
                    return;

                frmFI.Dispose();                
            }
  
            // The user setting decides whether the search box is emptied after a search that
            // reaches this point.
            if (GlobalValues.UserData.ClearItemSearchTextBox)
                tbNewItem.Clear();
        }
        /// <summary>
        /// Returns the new SDocL_ID, or -1 when the item ID is -1, the item query fails or finds no
        /// single row, or the insert throws. The description and unit come from the item record,
        /// and the line is always written as type 0.
        /// </summary>
        private int InsertNewLine(int NewItemID, int quant, int ssmID, int StockSn_ID)
        {
            if (NewItemID == -1)
                return -1;

            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(string.Format(@"select i.Item_ID, i.Item_LongName as Item_Name, i.Item_UMID, v.VAT_ID, v.VAT_Percent,
                    Item_GroupID, Item_IPGIDPurchase
                    from Item i
                    left join UnitOfMeasure um on um.UM_ID=i.Item_UMID
                    left join VAT v on v.VAT_ID=i.Item_VatID where i.Item_ID=" + NewItemID));
            if (ds.BasePackage.Result == 0)
            {
                if (ds.dataSet.Tables[0].Rows.Count == 1)
                {
                    DataRow rw = ds.dataSet.Tables[0].Rows[0];
                    DbCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = @"insert into ServiceDocs_Lines (SDocL_SDocID, SDocL_ItemID, SDocL_Quantity, SDocL_QuantitySI, SDocL_UMID, SDocL_Desc, SDocL_Type) values 
                            (@SDocL_SDocID, @SDocL_ItemID, @SDocL_Quantity, @SDocL_QuantitySI, @SDocL_UMID, @SDocL_Desc, 0)";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SDocL_SDocID", recID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SDocL_ItemID", rw["Item_ID"]));
                    cmd.Parameters.Add(DBUtils.GetDBParameter("@SDocL_UMID", DbType.Object, rw["Item_UMID"]));
                    // The same quantity value is bound to both SDocL_Quantity and
                    // SDocL_QuantitySI.
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SDocL_Quantity", quant));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SDocL_QuantitySI", quant));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@SDocL_Desc", rw["Item_Name"].ToString()));

                    try
                    {
                    DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();

                    // Read while the transaction is still open, right after the insert. The value
                    // becomes the key of the link row and the return value.
                    int retVal = DBUtils.ReturnPK("ServiceDocs_Lines", "SDocL_ID");

                    // A link row to the SSM record is written only when an ssmID was supplied, and
                    // it commits or rolls back together with the line.
                    if (ssmID != -1)
                    {
                        cmd = DBUtils.CommandInsert();
                        cmd.CommandText = "insert into ServiceDocs_Lines_SSM_Link (SDocL_SSM_SDocLID, SDocL_SSM_SSMID) values (@SDocL_SSM_SDocLID, @SDocL_SSM_SSMID)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SDocL_SSM_SDocLID", retVal));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SDocL_SSM_SSMID", ssmID));
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                    }
                    
                    DBUtils.Commit();
                    return retVal;
                    }
                    catch (Exception ex)
                    {
                        // On failure both inserts are rolled back, the error is logged and -1 is
                        // returned.
                        DBUtils.Rollback();
                        FileUtils.WriteInLogIMA("frmAddServiceDocs.InsertNewLine: " + ex.Message);
                        return -1;
                    }
                }
            }

            return -1;
        }

        private void pToolButton1_Click(object sender, EventArgs e)
        {
            ProcessNewItem();
        }

        private void btnStockCheck_Click(object sender, EventArgs e)
        {
            dlgCheckStockForServiceDoc frmCSfSD = new dlgCheckStockForServiceDoc();
            frmCSfSD.Setup(-1);
            frmCSfSD.ShowDialog();
            frmCSfSD.Dispose();
        }

        private void reInternalData_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = btnOK;
        }

        private void reInternalData_Enter(object sender, EventArgs e)
        {
            this.AcceptButton = null;
        }

        private void pToolButton2_Click(object sender, EventArgs e)
        {
            // Reloads both time views based on the last document: the general one and the one for
            // the same partner.
            GetTimesForlastDoc();
            GetTimesForlastDocForSamePartner();
        }

        private void pToolButton3_Click(object sender, EventArgs e)
        {
            // An empty search text does nothing.
            if (this.tbFindAddress.Text != "")
            {
                // Prefix match on the address identification or the street. Single quotes are
                // doubled so the text stays inside the SQL literal; O'Neil becomes O''Neil.
                Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(string.Format(@"select Addr_ID, Addr_PartnerID from Address 
                    where Addr_Identification like '{0}%' or Addr_Street like '{0}%'", this.tbFindAddress.Text.Replace("'", "''")));
                if (ds.BasePackage.Result == 0)
                {
                    if (ds.dataSet.Tables[0].Rows.Count > 0)
                    {
                        // Only the first matching row is used. The partner is set before the
                        // address because the address combo lists the addresses of the chosen
                        // workplace partner.
                        Functions.SetComboValue(cbxWpPartner, ds.dataSet.Tables[0].Rows[0]["Addr_PartnerID"]);
                        Functions.SetComboValue(cbxWpAddress, ds.dataSet.Tables[0].Rows[0]["Addr_ID"]);
                    }
                }
                else
                {
                    FileUtils.WriteInLogIMA("dlgServiceDocument.pToolButton3_Click: " + ds.BasePackage.LogMessage);
                }
            }
        }
    }
}
