/*
 * Shows and edits the postings of one hotel event. _Refresh loads the event's postings, joined to
 * stock and stock group, into dgvPositions. It totals them in two groups, capacity and other,
 * fills the nine summary labels, and sets the toolbar buttons from user rights, row count and
 * eventStatus. The insert/edit, offer and delete handlers change the postings and then reload
 * through _Refresh or Refresh_Date. They share the dialog's recID, eventStatus and SyncGrid state.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;
using ima;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Repository;
using pComponents;
using GV;
using ima.UserControls;  

namespace ima.HotelEvents
{
	public partial class dlgHavsEvent : dlgBase
	{
        #region Functions
        /// <summary>
        /// All nine labels are cleared first, so a failed query leaves them blank. The query
        /// filters by the dialog's recID field; currentID is used only to reposition the grid
        /// afterwards.
        /// </summary>
        private void _Refresh(int currentID)
        {
            lblSummary1_2.Text = "";
            lblSummary1_3.Text = "";
            lblSummary1_4.Text = "";
            lblSummary2_2.Text = "";
            lblSummary2_3.Text = "";
            lblSummary2_4.Text = "";
            lblSummary3_2.Text = "";
            lblSummary3_3.Text = "";
            lblSummary3_4.Text = "";
  
            TDataSetStruct dsStruct = DBUtils.GetDataSet(string.Format("select GroupInSP, posttings.SalesLineDiscAmount, posttings.Amount, posttings.AmountCost, posttings.Quantity, posttings.RecID, posttings.WorkDate, posttings.No_, posttings.Description, posttings.Unit_of_measure from posttings left join stocks on posttings.No_ = stocks.No_ left join stockgroup on stocks.InventoryPostingGroup = stockgroup.RecID where Havs_Event_ID = {0} order by posttings.WorkDate, posttings.RecID ", recID));

            // A Result of 0 means the query succeeded. Otherwise the message is logged and the
            // labels stay empty, but the toolbar buttons below are still updated.
            if (dsStruct.BasePackage.Result == 0)
            {

                // With no currency selected, or a selected value below 1, the grid shows whole
                // numbers; otherwise it uses its own decimal setting.
                if (Functions.ComboSelValue(cbxCurrency) < 1)
                {    
                    dgvPositions.UseLocalDecimalPlaces = true;
                    dgvPositions.DecimalPlaces = 0;                
  
                } else
                    dgvPositions.UseLocalDecimalPlaces = false;

                dgvPositions.Setup(dsStruct.dataSet, "Posttings.RecID", GV.gv.UserData.HeadersMultiline); 
  
  
                // -1 means the grid is not repositioned, as after a delete.
                if (currentID != -1)
                    dgvPositions.Locate("Posttings.RecID", currentID);

                decimal lbTotalKitchenAmount3 = 0;
                decimal lbTotalWaiterAmount3 = 0;
                decimal lbTotalAmountAmount3 = 0;

                decimal lbSPTotalKitchenAmount3 = 0;
                decimal lbSPTotalWaiterAmount3 = 0;
                decimal lbSPTotalAmountAmount3 = 0;

                // Rows whose GroupInSP is a capacity group go to the first set of totals, all
                // others to the SP set. Null or unreadable values add 0. Example: rows with Amount
                // 100 (capacity) and 50 (other) give 100 and 50.
                foreach (DataRow dRow in dsStruct.dataSet.Tables[0].Rows)
                {
                    if(gf.IsCapacityGroup(dRow["GroupInSP"]))
                    {
                        lbTotalKitchenAmount3 +=FinFunc.GetObjValDecimal( dRow["Amount"], (decimal)0);
                        lbTotalWaiterAmount3 += FinFunc.GetObjValDecimal(dRow["SalesLineDiscAmount"], (decimal)0); 
                        lbTotalAmountAmount3 +=  FinFunc.GetObjValDecimal(dRow["AmountCost"], (decimal)0); 
                    } else
                    {
                        lbSPTotalKitchenAmount3 += FinFunc.GetObjValDecimal(dRow["Amount"], (decimal)0); 
                        lbSPTotalWaiterAmount3 += FinFunc.GetObjValDecimal(dRow["SalesLineDiscAmount"], (decimal)0);
                        lbSPTotalAmountAmount3 += FinFunc.GetObjValDecimal(dRow["AmountCost"], (decimal)0); 
                    }
  
                }

                // decPl matches the grid: 0 decimals without a currency, 2 with one. The Amount
                // totals are always shown with 0 decimals.
                int decPl = 2;
                if (Functions.ComboSelValue(cbxCurrency) < 1)
                    decPl = 0;

                lblSummary1_2.Text= Functions.MakeDouble(lbTotalKitchenAmount3, 0); ;
                lblSummary1_3.Text = Functions.MakeDouble(lbTotalWaiterAmount3, decPl); 
                lblSummary1_4.Text = Functions.MakeDouble(lbTotalAmountAmount3, decPl);


                lblSummary3_2.Text = Functions.MakeDouble(lbSPTotalKitchenAmount3, 0);
                lblSummary3_3.Text = Functions.MakeDouble(lbSPTotalWaiterAmount3, decPl);
                // The value read from txtVariance is subtracted as a plain amount, not
                // applied as a percentage, and text that cannot be read counts as zero. For
                // example, 1000 less 50 shows 950.
                lblSummary3_4.Text = Functions.MakeDouble(lbSPTotalAmountAmount3 - FinFunc.GetObjValDecimal( txtVariance.Text, (decimal) 0), decPl);

                // Row 2 repeats the non-capacity totals of row 3, but without the variance
                // deduction.
                lblSummary2_2.Text = Functions.MakeDouble(lbSPTotalKitchenAmount3,0);
                lblSummary2_3.Text =   Functions.MakeDouble(lbSPTotalWaiterAmount3,decPl); ;
                lblSummary2_4.Text = Functions.MakeDouble(lbSPTotalAmountAmount3, decPl);

            } else
            {
                FileUtils.WriteInLogIMA("_Refresh : "+dsStruct.BasePackage.LogMessage);
            }

            // New, delete and print need eventStatus below 2. Edit depends only on rights and on
            // rows being present, so it stays available after an offer sets the status to 2.
            tsbNew.Enabled = GV.gv.pageRight.canInsert && eventStatus < 2;
            tsbEdit.Enabled = (GV.gv.pageRight.canEdit) && (dgvPositions.Rows.Count > 0);
            tsbDelete.Enabled = (GV.gv.pageRight.canDelete) && (dgvPositions.Rows.Count > 0) && eventStatus < 2;
            tsbPrint.Enabled = (GV.gv.pageRight.canInsert) && (eventStatus < 2) && (dgvPositions.Rows.Count > 0);
        }
  
        /// <summary>
        /// Serves both new and edit. A sender equal to tsbEdit selects edit mode; any other sender
        /// creates a new posting.
        /// </summary>
        private void cntInsert_Click(object sender, EventArgs eventArgs)
        {

            if (!CheckHavsControls(true))
                return;
  

            // The dialog is created before the try block so that finally can always dispose it.
            dlgHAVSJob f = new dlgHAVSJob(); 
            try
            {
                // SyncGrid stays off while the job dialog is open. The finally block restores it
                // even on an error or an early return.
                SyncGrid = false;



                int currID = -1;
                if (sender == tsbEdit)
                {
                    // If the record is locked, the handler returns at once, but finally still runs
                    // UnlockOwnRecord and resets SyncGrid.
                    if (Locking.IsRecordLocked("Posttings", dgvPositions.CurrentID))
                        return;
                    Locking.LockRecord("Posttings", dgvPositions.CurrentID);
                    currID = dgvPositions.CurrentID;
                }
                else
                {
                    // For a new posting, all four date pickers and all four time pickers start at
                    // the event's begin date and time.
                    f.dtpHandover_Date.Value = dtpDateBegin.Value;
                    f.dtpStartOfDismantling_Date.Value = dtpDateBegin.Value;
                    f.dtpStartOfEvent_Date.Value = dtpDateBegin.Value;
                    f.dtpStartOfSetup_Date.Value = dtpDateBegin.Value;


                    f.dtpHandover_Time.Value = dtpTimeBegin.Value;
                    f.dtpStartOfDismantling_Time.Value = dtpTimeBegin.Value;
                    f.dtpStartOfEvent_Time.Value = dtpTimeBegin.Value;
                    f.dtpStartOfSetup_Time.Value = dtpTimeBegin.Value;
                }

       
                f.eventStartDate = dtpDateBegin.Value;
                f.eventStartTime = dtpTimeBegin.Value;
                f.eventEndDate = dtpDateEnd.Value;
                f.eventEndTime = dtpTimeEnd.Value;


                // currID is -1 for a new posting. A return value of 0 means the setup worked;
                // anything else shows the insert error and no dialog.
                int setUpJob = f.Setup(currID, recID, Functions.ComboSelValue(cbxContr_Location), cbxLocation.SelectedIndex, Functions.ComboSelValue(cbxCurrency));
                
                f.pPanel6.Enabled = eventStatus < 2;
                f.pPanel8.Enabled = eventStatus < 2;
  
                if (setUpJob == 0)
                {
                    // The variance text is passed as discount_percent; unreadable text becomes 0.
                    f.discount_percent = FinFunc.GetObjValDecimal(txtVariance.Text, (decimal)0);
                    DialogResult dr = f.ShowDialog();
                    // Reloads and reselects the dialog's recID whatever the dialog result was.
                    _Refresh(f.recID);
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception e)
            {
                DialogResult dr2 = gf.pMessage("Ett fel inträffade", MessageBoxButtons.OK, MessageBoxIcon.Error, ""); 
                FileUtils.WriteInLogIMA("InsertClick Err: "+e.Message);
            }
            finally
            {
                // Unlocks the grid's current row ID whether this was an edit or an insert.
                bool recUnlocked = Locking.UnlockOwnRecord("Posttings", dgvPositions.CurrentID);
                 
                SyncGrid = true;
                f.Dispose(); 
            }
        }
  
        /// <summary>
        /// Stamps the TRANSPORT_TYPE rows whose enhet equals this event's recID, then closes the
        /// dialog with OK.
        /// </summary>
        private void cntCreateInvoice_Click(object sender, EventArgs eventArgs)
        {

            if (!CheckHavsControls(true))
                return;

            DBUtils.RunOneSQLwException("update TRANSPORT_TYPE SET reg_date=now(),  reg_userid = 'IMA', enhet=" + recID, true);
            DialogResult = DialogResult.OK;
        }
  
        private void cntCreateOffer_Click(object sender, EventArgs eventArgs)
        {

            if (!CheckHavsControls(true))
                return;

            // If the event has any posting rows, this shows the warning and returns before any
            // change is made.
            TDataSetStruct recCountData = DBUtils.GetDataSet(string.Format("select CALCULATED from posttings where Havs_Event_ID = {0}", recID));
            if (recCountData.dataSet.Tables[0].Rows.Count > 0)
            {
                DialogResult dr3 = gf.pMessage("Detta event, med alla dess poster, är redan i offertstadiet!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }
            
            // contractType ends up as the havs_event RecID that the postings are linked to. It
            // stays -1 until that row is found or inserted.
            int contractType = -1;

            // The lookup key is the document number text followed by the CCostCenter column of the
            // selected location, escaped for SQL. The insert below uses the same key, so a later
            // call finds and reuses the row.
            TDataSetStruct qryLocal = DBUtils.GetDataSet(string.Format("select RecID from havs_event where Contr_Location = '{0}'", MySqlHelper.EscapeString(ucDocNumber.tb.Text + Functions.GetOneColFromCombo(cbxContr_Location, "ContrCostLocations", "CCostCenter"))));

            try
            {
                // Both commands join the open transaction through DBUtils.dbTransaction, so the
                // insert and the update commit or roll back together.
                TTransactionStruct transaction = DBUtils.BeginTransaction();

                if (qryLocal.dataSet.Tables[0].Rows.Count == 0)
                {

                    MySqlCommand commandInsertHavs = null; 
                    commandInsertHavs = DBUtils.CommandInsert();
                    commandInsertHavs.CommandText = "insert into Havs_Event (Contr_Location, no_ ) VALUES (@Contr_Location, @no_ ) ";
                    MySqlParameter parHContr_Location = commandInsertHavs.Parameters.Add(DBUtils.GetDBParamString("@Contr_Location", ucDocNumber.tb.Text + Functions.GetOneColFromCombo(cbxContr_Location, "ContrCostLocations", "CCostCenter")));
                    // no_ is the date string plus up to the first 10 characters of the info text.
                    // For example, "Conference room" adds "Conference".
                    string descriptionPart = txtInfo.Text.Length > 10 ? txtInfo.Text.Substring(0, 10) : txtInfo.Text;
                    commandInsertHavs.Parameters.Add(DBUtils.GetDBParamString("@no_", gf.IntToDateS(dtpDate.Value) + descriptionPart));

                    commandInsertHavs.Transaction = DBUtils.dbTransaction;
                    commandInsertHavs.ExecuteNonQuery();

                    // ReturnPK supplies the key of the newly inserted havs_event row.
                    if (contractType == -1)
                        contractType = DBUtils.ReturnPK("havs_event", "RecID");

                } else
                {
                    contractType = FinFunc.GetObjValInt(qryLocal.dataSet.Tables[0].Rows[0]["RecID"], -1);
                }

                MySqlCommand commandUpdatePostings = DBUtils.CommandUpdate();
                // Every posting of this event is stamped with the current time, marked CALCULATED
                // = 1 and linked to the contract row.
                commandUpdatePostings.CommandText = "update posttings set date_left = now(), CALCULATED =1, CONTRACT_LINE_ID = @CONTRACT_LINE_ID where Havs_Event_ID = " + recID;
                MySqlParameter parPContract_Line_ID =  commandUpdatePostings.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CONTRACT_LINE_ID", (object)contractType)); 
                commandUpdatePostings.Transaction = DBUtils.dbTransaction;
                int numberOfRows = commandUpdatePostings.ExecuteNonQuery();

                // The commit runs only after both commands. Any exception before it rolls back
                // both, and the error is logged without a message to the user.
                TBaseStruct commitStruct = DBUtils.Commit(); 

                // After the commit, the "HEvents" message is sent and the status becomes 2. This
                // disables new, delete and print on the next refresh.
                GV.gv.GlobalImaFormMessage( "HEvents");
                eventStatus = 2;
                Refresh_Date();
            }
            catch (Exception e)
            {
                TBaseStruct rollbackStruct = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("CreateOffers: " + e.Message);
            }

        }
  
        private void cntDelete_Click(object sender, EventArgs eventArgs)
        {
            // Nothing is deleted unless the user answers Yes.
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // A soft delete: the current row gets a deletion date and the current user's ID.
                // The grid then reloads without repositioning.
                DBUtils.SetRecordAsDeleted("Posttings", "Posttings.RecID", "deleted_date", "deleted_userid", gv.UserData.ID.ToString(), dgvPositions.CurrentID);
                _Refresh(-1);
            }
        }
  
        #endregion
	}
}
