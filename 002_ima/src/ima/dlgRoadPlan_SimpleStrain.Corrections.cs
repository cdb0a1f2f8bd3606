/*
 * Lists, adds, edits and deletes the correction records of the route whose ID is in recID, in the
 * gridInterSubstations grid. fill loads those records joined with their group and start/end
 * stations, reformats the dates and percentages, and rebinds the grid. _button and the grid
 * double-click open dlgSelectRPCorrection for a new or the selected record, locking that record
 * while editing, then reload the grid. Locate_Correction copies two parallel lists, by position,
 * into the rows of routeAddresses.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using pComponents;
using Utils;
using DatabaseUtils;
using Repository;
namespace ima
{
	public partial class dlgRoadPlan_SimpleStrain: dlgLeftMenuBase
	{

//#################################################################
		void Locate_Correction()
/**
 * @brief	Lokacija, zahteva, da se dataTable z popravki najprej pretvori v sezname
 * @returns	void 
 **/
		{
            // Nothing is copied unless the date list exists and has exactly one entry per route
            // address row, so the index i stays in step with the rows.
            if (c85919d5715d97dd776bcf658582e97ab == null || c85919d5715d97dd776bcf658582e97ab.Count != routeAddresses.Rows.Count)
                return;

            int i = 0;
            foreach (DataRow dr in routeAddresses.Rows)
            {
                dr["stevilka"] = c2219e87313053d5fd67338cca133d303[i];
                // i is advanced only here, after both columns of the same row have read the same
                // index.
                dr["datum"] = c85919d5715d97dd776bcf658582e97ab[i++];
            }
		}
//#################################################################
		void _button(Object sender, EventArgs e)
		{
            string table = "skupine";
            dlgSelectRPCorrection dlg = new dlgSelectRPCorrection();
            dlg.routeID = recID;
            // A return inside this try still runs the finally block, so the grid sync is restored
            // and the dialog disposed even when the record is already locked.
            try
            {
                SyncGrid = false;
                int recordID = -1;
                // Only the edit button edits the selected record; any other sender leaves recordID
                // at -1.
                if (sender == btnRemoveInter)
                {
                    // If another user holds the lock, editing is refused without a message.
                    if (Locking.IsRecordLocked(table, gridInterSubstations.CurrentID) == true)
                        return;
                    Locking.LockRecord(table, gridInterSubstations.CurrentID);
                    recordID = gridInterSubstations.CurrentID;
                }

                // Setup returning anything other than 0 is reported as an insert error and the
                // dialog is not shown.
                if (dlg.Setup(recordID) == 0)
                {
                    DialogResult dr = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Reloads the grid and moves the selection to the record the dialog saved.
                        fill(dlg.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception unn)
            {
                DialogResult dr = gf.pMessage(LANG.LNG("SomethingsWrong"), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error: " + unn.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(table, gridInterSubstations.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
		}
//#################################################################
		void _deletecorrection(Object sender, EventArgs e)
		{
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != DialogResult.Yes)
                return;

			int result = DeleteCorrection(gridInterSubstations.CurrentID, GV.gv.UserData.ID);

            // Reloads with -1, so no row is selected afterwards.
            fill(-1);
        }
//#################################################################
		void fill(int recID)
		{
			// The rows are chosen by the form's recID field, not by the parameter; the parameter
			// only picks the row to select after loading.
			Utils.Definitions.TDataSetStruct Result = DBUtils.GetDataSet(@"SELECT strainroutes_simple_correction.*, skupine.skupina AS group_name, stp.station_short as spoint_short, stp.id as stpid, stp.latitude as spoint_latitude, stp.longitude as spoint_longitude,
	enp.station_short as epoint_short, enp.id as enpid, enp.latitude as epoint_latitude, enp.longitude as epoint_longitude
FROM `skupine`, `strainroutes_simple_correction`, `strainroutes_simple` AS routes, `stationdata` AS stp, `stationdata` AS enp
	WHERE (strainroutes_simple_correction.strainroute in (routes.sifra))" +
    " AND strainroutes_simple_correction.skupina = skupine.id" +
    " AND routes.strainstartpoint = stp.station_short AND routes.strainendpoint = enp.station_short" +
    " AND skupine.arhiv=0 AND strainroutes_simple_correction.deleted_user_id IS NULL AND routes.sifra=" + this.recID +
    @" ORDER BY strainroutes_simple_correction.datumpopravka, skupine.skupina");

			if (Result.BasePackage.Result == 0)
			{
                foreach (DataRow dr in Result.dataSet.Tables[0].Rows)
                {
                    // Dates are stored as integers; each one is shown as the translated month name
                    // followed by the day number.
                    if (dr["datumpopravka"] != DBNull.Value)
                    {
                        DateTime d = gf.IntToDate(Convert.ToInt32(dr["datumpopravka"].ToString()));
                        dr["Datum"] = pLanguageClass.lngMain.TranslateOneValue(d.ToString("MMMM")) + " " + d.Day.ToString();
                    }
                    if (dr["datumZgoditve"] != DBNull.Value)
                    {
                        DateTime d = gf.IntToDate(Convert.ToInt32(dr["datumZgoditve"].ToString()));
                        dr["Datum_zgoditve"] = pLanguageClass.lngMain.TranslateOneValue(d.ToString("MMMM")) + " " + d.Day.ToString();
                    }
                    // The stored value is a percentage, turned here into a factor: 25 becomes 25 /
                    // 100 + 1 = 1.25, shown with the two decimals set below.
                    double n = Convert.ToDouble(dr["naprehanje"]);
                    dr["naprehanje"] = (double) (n / 100.0 + 1.0);
                }

                // Saved grid layout settings are applied before the data is bound.
                GridFunctions.GetGridProperties(gridInterSubstations, this.Name);
                gridInterSubstations.Setup(Result.dataSet, "id", GV.gv.UserData.HeadersMultiline);
                gridInterSubstations.UseLocalDecimalPlaces = true;
                gridInterSubstations.DecimalPlaces = 2;
                if (recID != -1)
                    gridInterSubstations.Locate("id", recID);
			}
			else
			{
				FileUtils.WriteInLogIMA("Get DataSet Error: " + Result.BasePackage.LogMessage);
			}
            // Edit and delete are only enabled when the grid holds at least one row, including
            // after a failed load.
            btnCancelEditInterGrid.Enabled = btnRemoveInter.Enabled = gridInterSubstations.Rows.Count > 0;
		}

//#################################################################
		void Grid_OnCellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
            // Header cells give an index of -1, so only double-clicks on data cells open the
            // editor, and only for users with edit rights.
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
                _button(btnRemoveInter, null);
		}

        private void but_editGrid_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(gridInterSubstations, this.Name);
        }
        private void PrevRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item is only enabled when the first waypoint has a real ID, not -1.
            editToolStripMenuItem.Enabled = firstWaypoint.ID != -1;
        }
        private void NextRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item is only enabled when the last waypoint has a real ID, not -1.
            copyToolStripMenuItem.Enabled = lastWaypoint.ID != -1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
