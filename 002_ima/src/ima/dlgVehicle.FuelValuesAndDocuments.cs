/*
 * Keeps a vehicle's sub-grids in step with the database. The grids hold fuel consumption entries,
 * service distance records, the payments and documents of the selected service, and required
 * services, each filtered by the vehicle key recID. Every refresh method loads a dataset, binds it
 * to its grid, optionally reselects a row by id, and enables edit and delete buttons only when the
 * grid has rows. Insert and edit handlers lock the row being edited, show a modal dialog, refresh
 * on OK, and unlock in a finally block; delete handlers check the lock, ask for confirmation,
 * delete, then refresh. The payments grid is filtered by the current row of the service grid, so
 * that grid must be loaded and a row selected first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using MySql.Data.MySqlClient;
using Utils;
using DatabaseUtils;
using ImaCommonSettings;
using Utils.Definitions;
using Repository;
using ima.Properties;
namespace ima
{
    public partial class dlgVehicle : dlgLeftMenuBase
    {
        #region vehConsumptionWH

        /// <summary>
        /// The vehicle id recID is appended to the table's select text, and rows come back newest
        /// first by datum. cRecID is the row to reselect afterwards, and -1 means keep no
        /// selection.
        /// </summary>
        private void vehConsumptionWH_Refresh(int cRecID)
        { 
            TDataSetStruct ds = DBUtils.GetDataSet(StringUtils.GetTableSelect("vehConsumptionWH") + recID.ToString() + " ORDER BY datum DESC");
            if (ds.BasePackage.Result == 0)
            {
                // An empty end-meter text box leaves meterEnd at 0, so every distance is then the
                // raw odometer value.
                int meterBeg = 0;
                int meterEnd = 0;
                double consTotal = 0;
                if (tbMeterEnd.Text.Trim() != "")
                    meterEnd = Convert.ToInt32(tbMeterEnd.Text);

                // Rows run newest first, so consTotal holds the consumption of the current row
                // plus all newer rows. For example, with meterEnd 1000, a first row with 50
                // consumption and odometer 1500 gives 50 / 500 = 0.1 in the FuelConsumption/100km
                // cell.
                foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                {
                    if (dr["Consumption"] != System.DBNull.Value)
                        consTotal = consTotal + Convert.ToDouble(dr["Consumption"]);
                    // A row without an odometer still adds its consumption to the running total
                    // but gets no computed value.
                    if (dr["Odometer"] == System.DBNull.Value)
                        continue;

                    meterBeg = Convert.ToInt32(dr["Odometer"]) - meterEnd;
                    // A zero distance leaves the cell unset instead of writing an infinite or NaN
                    // value from the double division.
                    if (meterBeg != 0)
                        dr["FuelConsumption/100km"] = consTotal / meterBeg;
                }

                // The saved layout for this form is applied before Setup binds the new data.
                GridFunctions.GetGridProperties(grdConsumption, this.Name);
                grdConsumption.Setup(ds.dataSet, "id", GV.gv.UserData.HeadersMultiline);

                if (cRecID != -1)
                    grdConsumption.Locate("id", cRecID);
            }
            else
            {
                // On a failed load the grid keeps its old rows, and the buttons below follow that
                // old row count.
                FileUtils.WriteInLogIMA("ERROR: " + ds.BasePackage.LogMessage);
            }

            tbConsumptionEdit.Enabled = grdConsumption.Rows.Count > 0;
            tbConsumptionDelete.Enabled = grdConsumption.Rows.Count > 0;
        }

        /// <summary>
        /// Shared by the add and edit actions: the edit button as sender means edit, and any other
        /// sender means insert.
        /// </summary>
        private void VehicleValueInsertUpdate(object sender, EventArgs e)
        {
            dlgVehConsumptionWH dlg = new dlgVehConsumptionWH();
            try
            {
                // Grid syncing stays off while the modal dialog is open. The finally block turns
                // it back on, even on the early return for a locked record.
                this.SyncGrid = false;

                // An upRecID of -1 tells the dialog's Setup to create a new record instead of
                // loading one.
                int upRecID = -1;
                // Update
                if (sender == tbConsumptionEdit)
                {
                    // A record locked elsewhere is not edited; the return still runs the finally
                    // block, which disposes the dialog.
                    if (Locking.IsRecordLocked("vehConsumptionWH", grdConsumption.CurrentID))
                        return;

                    bool boStatus = Locking.LockRecord("vehConsumptionWH", grdConsumption.CurrentID);
                    upRecID = grdConsumption.CurrentID;
                }

                // Setup returns 0 on success, and any other value shows the insert error instead
                // of the dialog.
                if (dlg.Setup(upRecID, recID, -1) == 0)
                {
                    dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // The dialog's recID is the saved record, so the refreshed grid lands on
                        // the row just inserted or edited.
                        vehConsumptionWH_Refresh(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception x)
            {
                // The exception is shown as a save error and logged; the lock is released in the
                // finally block.
                Utils.gf.pMessage(GV.gv.SaveDataError, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("ERROR: " + x.Message);
            }
            finally
            {
                // Releases the lock taken above for the grid's current id; for an insert no lock
                // was taken here.
                bool boStatus = Locking.UnlockOwnRecord("vehConsumptionWH", grdConsumption.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Deletes only when the row isn't locked and the user confirms, then reloads with no
        /// reselection because the row is gone.
        /// </summary>
        private void miVehValueDel_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked("vehConsumptionWH", grdConsumption.CurrentID))
                return;

            if (Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int iRetVal = DBUtils.DeleteRecord("vehConsumptionWH", "id", grdConsumption.CurrentID);
                vehConsumptionWH_Refresh(-1);
            }
        }

        #endregion 

        #region vehServiceDistance

        /// <summary>
        /// Same load pattern as the consumption grid, but keyed on "ID" and without applying saved
        /// grid properties.
        /// </summary>
        private void vehServiceDistance_Refresh(int cRecID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet(StringUtils.GetTableSelect("vehServiceDistance") + recID);
            if (ds.BasePackage.Result == 0)
            {
                cd3648c95de149fc68f1beca81c53c48a.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);

                // Driver, service type and partner columns share the spare width.
                cd3648c95de149fc68f1beca81c53c48a.Columns["Driver"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                cd3648c95de149fc68f1beca81c53c48a.Columns["ServiceType"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                cd3648c95de149fc68f1beca81c53c48a.Columns["Partner"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (cRecID != -1)
                    cd3648c95de149fc68f1beca81c53c48a.Locate("ID", cRecID);
            }
            else
            {
                FileUtils.WriteInLogIMA("ERROR: " + ds.BasePackage.LogMessage);
            }

            // Both buttons depend on row count; cd1035c2f8ba9699b2d2d87a26693b1e4 is the one the
            // handlers treat as edit.
            cd1035c2f8ba9699b2d2d87a26693b1e4.Enabled = cd3648c95de149fc68f1beca81c53c48a.Rows.Count > 0;
            cb61ae39348a3e6d18f76b25d560e9482.Enabled = cd3648c95de149fc68f1beca81c53c48a.Rows.Count > 0;
        }

        /// <summary>
        /// Follows the same lock, dialog, refresh and unlock sequence as VehicleValueInsertUpdate,
        /// for service distance rows.
        /// </summary>
        private void VehicleServiceInsertUpdate(object sender, EventArgs e)
        {
            dlgVehServiceDistance dlg = new dlgVehServiceDistance();
            try
            {
                // MUST BE NOT DECLARED BEFORE TRY. IF EXEPTION AFTER CODE CAN'T BE EXECTUTED!!
                this.SyncGrid = false;

                int upRecID = -1;
                // Update
                if (sender == cd1035c2f8ba9699b2d2d87a26693b1e4)
                {
                    if (Locking.IsRecordLocked("vehServiceDistance", cd3648c95de149fc68f1beca81c53c48a.CurrentID))
                        return;

                    bool boStatus = Locking.LockRecord("vehServiceDistance", cd3648c95de149fc68f1beca81c53c48a.CurrentID);
                    upRecID = cd3648c95de149fc68f1beca81c53c48a.CurrentID;
                }

                // The dialog gets the service row id (-1 for new) and the vehicle id.
                if (dlg.Setup(upRecID, recID) == 0)
                {
                    DialogResult dr = dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        vehServiceDistance_Refresh(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception x)
            {
                DialogResult dr = Utils.gf.pMessage(GV.gv.SaveDataError, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("ERROR: " + x.Message);
            }
            finally
            {
                bool boStatus = Locking.UnlockOwnRecord("vehServiceDistance", cd3648c95de149fc68f1beca81c53c48a.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void VehicleServiceDelete(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked("vehServiceDistance", cd3648c95de149fc68f1beca81c53c48a.CurrentID))
                return;

            if (Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int iRetVal = DBUtils.DeleteRecord("vehServiceDistance", "ID", cd3648c95de149fc68f1beca81c53c48a.CurrentID);
                vehServiceDistance_Refresh(-1);
            }
        }

        /// <summary>
        /// A double-click counts as edit only while the edit button is enabled, which means the
        /// grid has rows.
        /// </summary>
        private void gvServices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (cd1035c2f8ba9699b2d2d87a26693b1e4.Enabled) VehicleServiceInsertUpdate(cd1035c2f8ba9699b2d2d87a26693b1e4, null);
        }

        /// <summary>
        /// A change of service selection reloads the payments grid, because that grid is filtered
        /// by the service grid's CurrentID.
        /// </summary>
        private void gvServices_SelectionChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (cd3648c95de149fc68f1beca81c53c48a.CurrentID > 0) vehServicePayment_Refresh(-1);
        }

        #endregion

        #region vehServicePayment
        /// <summary>
        /// Payments are filtered by the selected service's id rather than by the vehicle id.
        /// </summary>
        private void vehServicePayment_Refresh(int cRecID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format(@"SELECT * FROM vehServicePayment where vehicleServiceId = {0}", cd3648c95de149fc68f1beca81c53c48a.CurrentID));
            if (ds.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(gvDocuments, this.Name);
                gvDocuments.Setup(ds.dataSet, "id", GV.gv.UserData.HeadersMultiline);

                if (cRecID != -1)
                    gvDocuments.Locate("id", cRecID);
            }
            else
            {
                FileUtils.WriteInLogIMA("ERROR: " + ds.BasePackage.LogMessage);
            }

            // Adding a payment needs a service to attach to, so this button follows the service
            // grid's row count.
            c17dc3ec4fef38be311552f271ba44b93.Enabled = cd3648c95de149fc68f1beca81c53c48a.Rows.Count > 0;
            tbDocumentEdit.Enabled = gvDocuments.Rows.Count > 0;
            tbDocumentDelete.Enabled = gvDocuments.Rows.Count > 0;
        }

        /// <summary>
        /// Header and empty-area clicks report index -1 and are ignored. A click in the Slika
        /// column opens the attached document, and a click in any other column opens the payment
        /// for editing.
        /// </summary>
        private void gvDocuments_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1) //Prevent Empty Grid Clicks
            {
                if (e.ColumnIndex == gvDocuments.Columns["Slika"].Index)
                {
                    // The FileExists cell holds the document id as text; an empty value means
                    // nothing is attached, so the click does nothing.
                    if (gvDocuments.Rows[e.RowIndex].Cells["FileExists"].Value.ToString() != "")
                    {
                        if (gvDocuments.CurrentID == -1)
                            return;

                        dlgUploadedDocs dlg1 = new dlgUploadedDocs();

                        dlg1.CanChange = false;
                        // CanChange false opens the uploaded-documents dialog read-only for the
                        // "DOCSperService" set with that id.
                        dlg1.Setup("DOCSperService", Convert.ToInt32(gvDocuments.Rows[e.RowIndex].Cells["FileExists"].Value.ToString()));
                        DialogResult drDetails = dlg1.ShowDialog();

                        dlg1.Dispose();

                        // Reloads and reselects the same payment so any change in its document
                        // status shows.
                        vehServicePayment_Refresh(gvDocuments.CurrentID);
                    }
                }
                else
                    miDocumentView_Click(tbDocumentEdit, null);
            }
        }

        /// <summary>
        /// Inserts or edits a payment for the selected service and returns early when no service is
        /// selected. Locking uses the purchasedToVehiclesServices table name, even though the grid
        /// loads from vehServicePayment.
        /// </summary>
        private void miDocumentView_Click(object sender, EventArgs e)
        {
            if (cd3648c95de149fc68f1beca81c53c48a.CurrentID == -1)
                return;

            string strTableName;

            strTableName = "purchasedToVehiclesServices";
            dlgVehServicePayment dlg = new dlgVehServicePayment();
            try
            {
                // MUST BE NOT DECLARED BEFORE TRY. IF EXEPTION AFTER CODE CAN'T BE EXECTUTED!!
                this.SyncGrid = false;

                int upRecID = -1;

                // Update
                if (sender == tbDocumentEdit)
                {
                    if (Locking.IsRecordLocked(strTableName, gvDocuments.CurrentID))
                        return;

                    bool boStatus = Locking.LockRecord(strTableName, gvDocuments.CurrentID);
                    upRecID = gvDocuments.CurrentID;
                }

                // The dialog gets the payment id (-1 for new), the owning service id, -1 and the
                // owner table name "vehServiceDistance".
                if (dlg.Setup(upRecID, cd3648c95de149fc68f1beca81c53c48a.CurrentID, -1, "vehServiceDistance") == 0)
                {
                    DialogResult dr = dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        vehServicePayment_Refresh(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception x)
            {
                DialogResult dr = Utils.gf.pMessage(GV.gv.SaveDataError, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("ERROR: " + x.Message);
            }
            finally
            {
                // Unlocks under the same table name used when locking, so both calls must keep the
                // same string.
                bool boStatus = Locking.UnlockOwnRecord(strTableName, gvDocuments.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Deletes from purchasedToVehiclesServices by id after the lock check and confirmation,
        /// then reloads the payments of the current service.
        /// </summary>
        private void miDocumentDel_Click(object sender, EventArgs e)
        {
            if (gvDocuments.CurrentID == -1)
                return;

            string strTableName = "purchasedToVehiclesServices";

            if (Locking.IsRecordLocked(strTableName, gvDocuments.CurrentID))
                return;

            if (Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int iRetVal = DBUtils.DeleteRecord(strTableName, "id", gvDocuments.CurrentID, false, true, true);
                vehServicePayment_Refresh(-1);
            }
        }

        /// <summary>
        /// Opens the column editor for the payments grid under this form's name, the same key the
        /// refresh uses to load the layout.
        /// </summary>
        private void miColumns_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(gvDocuments, this.Name);
        }

        /// <summary>
        /// Draws the document icon centred in Slika cells whose value is above zero. Setting
        /// Handled skips the default painting, and every other cell is painted normally.
        /// </summary>
        private void gvDocuments_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != gvDocuments.Columns["Slika"].Index || e.RowIndex <= -1)
                    return;

                try
                {
                    if (Convert.ToInt32(gvDocuments.Rows[e.RowIndex].Cells["Slika"].Value) <= 0)
                        return;

                    // Centring offset: a 100-pixel-wide cell and a 16-pixel icon give 50 - 8 = 42
                    // pixels from the left edge.
                    int wid = Convert.ToInt32(e.CellBounds.Width / 2f - Properties.Resources.Document_Web_short.Width / 2f);
                    int hgt = Convert.ToInt32(e.CellBounds.Height / 2f - Properties.Resources.Document_Web_short.Height / 2f);

                    e.Graphics.DrawImage(Properties.Resources.Document_Web_short, e.CellBounds.X + wid, e.CellBounds.Y + hgt, Properties.Resources.Document_Web_short.Width, Properties.Resources.Document_Web_short.Height);
                    e.Handled = true;
                }
                catch
                {
                    return;
                }

            }
            catch
            {
                return;
            }
        }
        #endregion

        /// <summary>
        /// Adds the intervals generated by the multiple-required-service dialog for this vehicle.
        /// Nothing happens unless that dialog returns OK.
        /// </summary>
        private void miRequiredService_Click(object sender, EventArgs e)
        {
            dlgAddMultipleReqServ dlg1 = new dlgAddMultipleReqServ();

            dlg1.Setup("dlgVehicle");

            dlgAddMultipleReqServ.RequiredService rs;
            DbCommand cmd;

            if (dlg1.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                // All inserts share one transaction, so either every generated row is stored or
                // none are.
                TTransactionStruct bpTrans = DBUtils.BeginTransaction();

                foreach (dlgAddMultipleReqServ.RequiredService intervaltemvalue in dlg1.generatedInterval)
                {
                    rs = intervaltemvalue;
                    cmd = DBUtils.CommandInsert();
                    // Each command must join the open transaction, otherwise its insert would sit
                    // outside the commit and rollback.
                    cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    // The Created timestamp comes from the database server's NOW(), not the client
                    // clock.
                    cmd.CommandText = "INSERT INTO vehRequiredService (vehicleId, IntervalDistance, Required, Done, Userid, Created) VALUES (@vehicleId, @IntervalDistance, @Required, @Done, @Userid, NOW())";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@vehicleId", recID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@IntervalDistance", rs.interval));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@Required", rs.required));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@Done", rs.done));
                    cmd.ExecuteNonQuery();
                }

                TBaseStruct bpCom = DBUtils.Commit();
                // After the commit, the service distance grid reloads and keeps its current row
                // selected.
                vehServiceDistance_Refresh(cd3648c95de149fc68f1beca81c53c48a.CurrentID);
            }
            catch (Exception x)
            {
                // Any failed insert rolls back the whole batch, then logs and shows the insert
                // error.
                TBaseStruct bpRoll = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ERROR: " + x.Message);
                Functions.ShowInsertError();
            }
        }

        /// <summary>
        /// Opens the current payment's document read-only, using the id in its FileExists cell,
        /// then reloads to reflect any change.
        /// </summary>
        private void miDocument_add_Click(object sender, EventArgs e)
        {
            if (gvDocuments.CurrentID == -1)
                return;

            dlgUploadedDocs dlg1 = new dlgUploadedDocs();

            dlg1.CanChange = false;
            dlg1.Setup("DOCSperService", Convert.ToInt32(gvDocuments.MyCurrentRow.Cells["FileExists"].Value.ToString()));
            DialogResult drDetails = dlg1.ShowDialog();

            dlg1.Dispose();

            vehServicePayment_Refresh(gvDocuments.CurrentID);
        }

        private void miDocumentCP_Click(object sender, EventArgs e)
        {
            if (gvDocuments.CurrentID == -1)
                return;

            // PrintInvoiceForm defaults to false when the cell is missing or not a boolean; the
            // empty catch swallows the cast failure.
            bool boPrevInvoiceInPDF = false;

            try
            {
                boPrevInvoiceInPDF = (bool)gvDocuments.MyCurrentRow.Cells["PrintInvoiceForm"].Value;
            }
            catch { }

            bool boRes;
            // The current payment id is printed as a purchase invoice, and ModifierKeys is passed
            // on with the keys held at the time of the click.
            boRes = PrintReports.PrintPurchaseInvoice(gvDocuments.CurrentID, boPrevInvoiceInPDF, false, ModifierKeys);
        }

        /// <summary>
        /// Loads required services for the vehicle with the same bind, fill-column and reselect
        /// pattern as the service distance grid.
        /// </summary>
        private void vehRequiredService_Refresh(int cRecID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet(StringUtils.GetTableSelect("vehRequiredService") + recID);
            if (ds.BasePackage.Result == 0)
            {
                c9cce32bdd6a55ad4c973bd876350e889.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);

                c9cce32bdd6a55ad4c973bd876350e889.Columns["IntervalDistance"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                c9cce32bdd6a55ad4c973bd876350e889.Columns["ServiceType"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                c9cce32bdd6a55ad4c973bd876350e889.Columns["Partner"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (cRecID != -1)
                    c9cce32bdd6a55ad4c973bd876350e889.Locate("ID", cRecID);
            }
            else
            {
                FileUtils.WriteInLogIMA("ERROR: " + ds.BasePackage.LogMessage);
            }

            // Both buttons for this grid are enabled only while it has rows.
            c27e9e6c603e15eb93bee9e7d95ec711d.Enabled = c9cce32bdd6a55ad4c973bd876350e889.Rows.Count > 0;
            c4b12166f5de734529b8a94fb0fc1ce04.Enabled = c9cce32bdd6a55ad4c973bd876350e889.Rows.Count > 0;
        }
    }
}
