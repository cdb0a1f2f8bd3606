/*
 * Saves a road plan's trips and waypoints and drives the route map and the plan-group dialog for
 * this form. Each save method first deletes or updates by recID, then inserts one row per row of
 * dtSteps, dtWaypoints or a given dataset, with each insert bound to DBUtils.dbTransaction.
 * dtWaypoints is the shared state: AddRoadplans and delLocation_Click change it,
 * createPlannedTrips is called after each change, and GenerateWaypointList sends its rows to the
 * embedded browser map through script calls. markersToSave records that the waypoint set changed,
 * so the map markers are sent again on the next redraw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
	public partial class dlgRoadPlan_Plan:dlgLeftMenuBase
	{
		/// <summary>
		/// Replaces every stored trip of plan recID with the rows of dtSteps.
		/// </summary>
		private void SaveTrips()
		{
			var xs = DBUtils.RunOneSQL("delete from Plan_Trip(NoLog) where PlanID=" + recID, true, false);
			// The delete has already run, so a null dtSteps leaves the plan with no stored trips.
			if (dtSteps == null) return;
			DbCommand xc = null;
			foreach (DataRow xr in dtSteps.Rows)
			{
				xc = DBUtils.CommandInsert();
				xc.CommandText = "insert into Plan_Trip (NoLog) (PlanID, StartCity, StartAdd, StartContactID,";
				xc.CommandText += "StopCity, StopAdd, StopContactID, PostponedUntil)";
				xc.CommandText += "values (@PlanID, @StartCity, @StartAdd, @StartContactID,";
				xc.CommandText += "@StopCity, @StopAdd, @StopContactID, @PostponedUntil)";
				xc.Parameters.Add(DBUtils.GetDBParamInt32("@PlanID", recID));
				xc.Parameters.Add(DBUtils.GetDBParamString("@StartCity", xr["StartCity"]));
				xc.Parameters.Add(DBUtils.GetDBParamString("@StartAdd", xr["StartAdd"]));
				xc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@StartContactID", xr["StartContactID"]));
				xc.Parameters.Add(DBUtils.GetDBParamString("@StopCity", xr["StopCity"]));
				xc.Parameters.Add(DBUtils.GetDBParamString("@StopAdd", xr["StopAdd"]));
				xc.Parameters.Add(DBUtils.GetDBParamDecimal("@StopContactID", xr["StopContactID"]));
				xc.Parameters.Add(DBUtils.GetDBParamBool("@PostponedUntil", xr["PostponedUntil"]));
				// Binding the command to the shared transaction makes each insert commit or roll
				// back with the rest of the save.
				xc.Transaction = DBUtils.dbTransaction;
				int xResult = xc.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Replaces every stored waypoint of plan recID with the rows of dtWaypoints, in table
		/// order.
		/// </summary>
		private void SaveWaypoints()
		{
			// The delete runs before the null check, so a null dtWaypoints leaves the plan with no
			// stored waypoints.
			var xs = DBUtils.RunOneSQL("delete from Plan_Waypoint(NoLog) where PlanID=" + recID, true, false);
			if (dtWaypoints == null) return;
			DbCommand xc = null;
			int i = 0;
			foreach (DataRow xr in dtWaypoints.Rows)
			{
				xc = DBUtils.CommandInsert();
				xc.CommandText = "insert into Plan_Waypoint (NoLog) (PlanID, LatLng, isMarker, MarkerText, MarkerColor, MarkerIcon, MarkerScale,";
				xc.CommandText += "MarkerFrom, MarkerUntil, PartnerID, WaypointColor, WaypointMass)";
				xc.CommandText += "values (@PlanID, @LatLng, @isMarker, @MarkerText, @MarkerColor, @MarkerIcon, @MarkerScale,";
				xc.CommandText += "@MarkerFrom, @MarkerUntil, @PartnerID, @WaypointColor, @WaypointMass)";
				xc.Parameters.Add(DBUtils.GetDBParamInt32("@PlanID", recID));
				xc.Parameters.Add(DBUtils.GetDBParamString("@LatLng", xr["LatLng"]));
				xc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@i", i++));
				xc.Parameters.Add(DBUtils.GetDBParamBool("@isMarker", xr["isMarker"]));
				xc.Parameters.Add(DBUtils.GetDBParamString("@MarkerText", xr["MarkerText"]));
				xc.Parameters.Add(DBUtils.GetDBParamString("@MarkerColor", xr["MarkerColor"]));
				xc.Parameters.Add(DBUtils.GetDBParamDecimal("@MarkerIcon", xr["MarkerIcon"]));
				xc.Parameters.Add(DBUtils.GetDBParamDecimal("@MarkerScale", xr["MarkerScale"]));
				xc.Parameters.Add(DBUtils.GetDBParamDate("@MarkerFrom", xr["MarkerFrom"]));
				xc.Parameters.Add(DBUtils.GetDBParamDate("@MarkerUntil", xr["MarkerUntil"]));
				xc.Parameters.Add(DBUtils.GetDBParamInt32("@PartnerID", xr["PartnerID"]));
				xc.Parameters.Add(DBUtils.GetDBParamInt32("@WaypointColor", xr["WaypointColor"]));
				// An empty WaypointMass becomes -1 before it reaches the parameter helper;
				// otherwise the text is parsed as an integer, so a non-numeric value throws.
				xc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@WaypointMass", (xr["WaypointMass"].ToString() == "" ? -1 : Convert.ToInt32(xr["WaypointMass"]))));
				xc.Transaction = DBUtils.dbTransaction;
				int xResult = xc.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Saves waypoints for one group, where the letter gives a zero-based number, for example
		/// "C" gives 2.
		/// </summary>
		private void SaveWaypoints(string letter)
		{
			// A char minus 'A' is its offset in the alphabet, so "A" gives 0 and "B" gives 1; only
			// the first character of letter is accepted, and Convert.ToChar throws on longer text.
			int x = Convert.ToInt32(Convert.ToChar(letter) - 'A');
			// Only stored rows whose WaypointColor equals that number are removed, so other groups
			// of the same plan stay in place.
			var xs = DBUtils.RunOneSQL("delete from Plan_Waypoint(NoLog) where PlanID=" + recID + " and WaypointColor=" + x, true, false);
			if (dtWaypoints == null) return;
			DbCommand xc = null;
			for (int i = x; i < dtWaypoints.Rows.Count; i++)
			{
				DataRow xr = dtWaypoints.Rows[i];
				xc = DBUtils.CommandInsert();
				xc.CommandText = "insert into Plan_Waypoint (NoLog) (PlanID, LatLng, isMarker, MarkerText, MarkerColor, MarkerIcon, MarkerScale,";
				xc.CommandText += "MarkerFrom, MarkerUntil, PartnerID, WaypointColor, WaypointMass)";
				xc.CommandText += "values (@PlanID, @LatLng, @isMarker, @MarkerText, @MarkerColor, @MarkerIcon, @MarkerScale,";
				xc.CommandText += "@MarkerFrom, @MarkerUntil, @PartnerID, @WaypointColor, @WaypointMass)";
				xc.Parameters.Add(DBUtils.GetDBParamInt32("@PlanID", recID));
				xc.Parameters.Add(DBUtils.GetDBParamString("@LatLng", xr["LatLng"]));
				xc.Parameters.Add(DBUtils.GetDBParamInt32("@i", i));
				xc.Parameters.Add(DBUtils.GetDBParamBool("@isMarker", xr["isMarker"]));
				xc.Parameters.Add(DBUtils.GetDBParamString("@MarkerText", xr["MarkerText"]));
				xc.Parameters.Add(DBUtils.GetDBParamString("@MarkerColor", xr["MarkerColor"]));
				xc.Parameters.Add(DBUtils.GetDBParamDecimal("@MarkerIcon", xr["MarkerIcon"]));
				xc.Parameters.Add(DBUtils.GetDBParamDecimal("@MarkerScale", xr["MarkerScale"]));
				xc.Parameters.Add(DBUtils.GetDBParamDate("@MarkerFrom", xr["MarkerFrom"]));
				xc.Parameters.Add(DBUtils.GetDBParamDate("@MarkerUntil", xr["MarkerUntil"]));
				xc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@PartnerID", xr["PartnerID"]));
				xc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@WaypointColor", xr["WaypointColor"]));
				xc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@WaypointMass", (xr["WaypointMass"].ToString() == "" ? -1 : Convert.ToInt32(xr["WaypointMass"]))));
				xc.Transaction = DBUtils.dbTransaction;
				xc.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Stamps the plan with the server time in STS2, then inserts one Plan_WHTrip row per row
		/// of the first table in p1.
		/// </summary>
		private void SaveWHTrips(TDataSetStruct p1)
		{
			// The stamp is written before the null check, so it is set even when p1 holds no
			// dataset.
			var rxLOG = DBUtils.RunOneSQL("update Plan set STS2 = getdate () where ID=" + recID, true, false);
			DbCommand xc = null;
			if (p1.dataSet == null) return;
			foreach (DataRow xr in p1.dataSet.Tables[0].Rows)
			{
				xc = DBUtils.CommandInsert();
				xc.CommandText = "insert into Plan_WHTrip (ID, PlanID, ZPID, TripType) values (@ID, @PlanID, @ZPID, @TripType)";
				xc.Parameters.Add(DBUtils.GetDBParamInt32("@ID", recID));
				xc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ZPID", xr["ZPID"]));
				xc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@TripType", GV.gv.UserData.ID));
				xc.Transaction = DBUtils.dbTransaction;
				int xResult = xc.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// When DelRecOnExit is set, the Plan record recID is deleted on close; the grid layouts of
		/// both grids are saved under the form's Name in every case.
		/// </summary>
		private void dlgRoadPlan_Plan_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (DelRecOnExit)
			{
				int i = DBUtils.DeleteRecord("Plan", "ID", recID, false, false, true);
			}
			GridFunctions.SaveGridProperties(pFilterGridCP1, Name);
			GridFunctions.SaveGridProperties(gData, Name);
		}
		/// <summary>
		/// Opens the partner address picker; each AddClicked event it raises is handled by
		/// AddRoadplans while the modal dialog is still open.
		/// </summary>
		private void addLocation_Click(object sender, EventArgs e)
		{
			if (ContinueGenerateWaypointList() == false) return;
			// Setting this makes the next GenerateWaypointList call send every marker to the map
			// again.
			markersToSave = true;
			var x = new dlgSelectAddressFromPartner();
			x.AddClicked += new dlgSelectAddressFromPartner.AddClickedEventHandler(AddRoadplans);
			var xr = x.ShowDialog();
			x.Dispose();
			// Redraws the route once the picker has closed and been disposed.
			GenerateWaypointList(null, null);
		}
		/// <summary>
		/// Appends one waypoint per picked contact, matching xContacts and contactIDs by index, so
		/// both lists need the same length.
		/// </summary>
		private void AddRoadplans(List<string> xContacts, List<int> contactIDs, string xInfo)
		{
			clearPreviouslyPlannedTrips();
			for (int i = 0; i < xContacts.Count; i++)
			{
				DataRow xr = dtWaypoints.NewRow();
				xr["LatLng"] = xContacts[i];
				xr["isMarker"] = false;
				// The contact ID is kept as text, with -1 stored as an empty string; for example
				// IDs [12, -1] give "12" and "". The save methods turn the empty string back into
				// -1.
				xr["WaypointMass"] = (contactIDs[i] != -1 ? contactIDs[i].ToString() : "");
				xr["MarkerText"] = shortName(contactIDs[i]);
				dtWaypoints.Rows.Add(xr);
			} 
			// dsWaypoints is created on first use to wrap dtWaypoints; GenerateWaypointList does
			// nothing while it is null.
			if (dsWaypoints == null)
			{
				dsWaypoints = new DataSet();
				dsWaypoints.Tables.Add(dtWaypoints);
			}
			createPlannedTrips();
		}
		/// <summary>
		/// Looks up the partner's NettoName1 for ID v and returns an empty string on any failure,
		/// including when no row is found.
		/// </summary>
		private string shortName(int v)
		{
			try
			{
				return DBUtils.GetDataSet("select NettoName1 from Partner where ID=" + v.ToString()).dataSet.Tables[0].Rows[0]["NettoName1"].ToString();
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// Removes every waypoint whose LatLng matches one of the selected grid rows, then rebuilds
		/// the trips and the route.
		/// </summary>
		private void delLocation_Click(object sender, EventArgs e)
		{
			if (ContinueGenerateWaypointList() == false) return;
			markersToSave = true;
			string xLatLng = "";
			foreach (DataGridViewRow r in pFilterGridCP1.SelectedRows)
				xLatLng += "'" + r.Cells["LatLng"].Value.ToString() + "',";
			xLatLng = xLatLng.TrimEnd(',');
			DataRow[] xRows = dtWaypoints.Select("LatLng IN (" + xLatLng + ")");
			// Delete only marks the rows; they stay in the table as deleted until the changes are
			// accepted.
			foreach (DataRow r2 in xRows) r2.Delete();
			createPlannedTrips();
			GenerateWaypointList(null, null);
		}
		/// <summary>
		/// Redraws the map route from dtWaypoints; at least two rows are needed, one for the start
		/// and one for the end.
		/// </summary>
		private void GenerateWaypointList(object sender, EventArgs e)
		{
			if (dsWaypoints == null) return;
			if (dtWaypoints.Rows.Count < 2) return;
			DeleteRouting();
			if (markersToSave == true)
			{
				foreach (System.Data.DataRow r in dtWaypoints.Rows)
				{
					var xResult = gm.webBrowser1.Document.InvokeScript("addMarker", new object[] { r["LatLng"].ToString(), r["WaypointMass"].ToString() });
				}
				createPlannedTrips();
			}

			var x2 = gm.webBrowser1.Document.InvokeScript("getCenter");
			// With two rows the route runs straight from row 0 to row 1; with more, the inner rows
			// are sent as waypoints first, for example 4 rows add rows 1 and 2 and route from row
			// 0 to row 3.
			if (dtWaypoints.Rows.Count == 2)
			{
				var x4 = gm.webBrowser1.Document.InvokeScript("calcRoute", new object[] { dtWaypoints.Rows[0]["LatLng"], dtWaypoints.Rows[1]["LatLng"] });
			}
			else
			{
				for (int i = 1; i < dtWaypoints.Rows.Count - 1; i++)
				{
					var x3 = gm.webBrowser1.Document.InvokeScript("addWaypoint", new object[] { dtWaypoints.Rows[i]["LatLng"] });
				}
				var x4 = gm.webBrowser1.Document.InvokeScript("calcRoute", new object[] { dtWaypoints.Rows[0]["LatLng"], dtWaypoints.Rows[dtWaypoints.Rows.Count - 1]["LatLng"] });
			}
		}
		/// <summary>
		/// Opens the plan-group dialog for a new record; on OK the group combo is refilled and the
		/// new group is selected.
		/// </summary>
		private void btnPlan_Click(object sender, EventArgs e)
		{
			var x = new dlgRoadPlanGroup();
			try
			{
				// Grid syncing is off while the dialog is open and is turned back on in finally,
				// even after an error.
				SyncGrid = false;
				int xr = x.Setup(-1);
				// Setup returning 0 shows the dialog and -1 reports an insert error; any other
				// value does nothing.
				if (xr == 0)
				{
					var xdr = x.ShowDialog();
					if (x.DialogResult == DialogResult.OK)
					{
						Functions.FillCombo(cbTypePA, "Plan_Group", "Name", "", false, true);
						cbTypePA.SelectedValue = x.recID;
					}
				}
				else
				{
					if (xr == -1) Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				DialogResult xDlg = gf.pMessage("An error occurred while adding the plan group.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA("Error in btnPlan_Click " + ex.Message);
			}
			finally
			{
				SyncGrid = true;
				x.Dispose();
			}
		}
	}
}
