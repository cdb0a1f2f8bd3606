/*
 * Keeps the dialog's waypoint table (the ordered stops of a route) and its destination table, and
 * sends the stops to an embedded web map through script calls. refreshWaypoints reloads both
 * tables from the database for the selected route. Manual edits add or replace the first or last
 * stop. Both paths then call drawTable and btnAddGuideToDatabase_Click, which recalculates the map
 * route from the current row order. Fields such as appended, searchNewAddresses, sorted and
 * modifyingAddress carry state between these handlers, while other handlers open creation dialogs,
 * pausing SyncGrid, and refill the matching combo.
 */
using System;

using DatabaseUtils;
using Utils;

namespace ima
{
    public partial class dlgRoadPlan_Simple : Repository.dlgLeftMenuBase
    {
        #region Functions
        /// <summary>
        /// Places dr at the start when appended is true, otherwise at the end; an empty table just
        /// receives it. At the start, when firstWaypoint.ID is -1 or lastWaypoint.ID is not -1, the
        /// current first row is deleted and dr takes index 0, otherwise dr is inserted before it.
        /// The end case mirrors this with the last row. Example: rows A,B,C, appended true,
        /// firstWaypoint.ID == -1 gives dr,B,C when A was added since the last AcceptChanges,
        /// because Delete removes such a row outright instead of only marking it Deleted.
        /// </summary>
        private void addPoint(System.Data.DataRow dr, bool appended)
        {
            if(appended)
            {
                if (waypointsTB.Rows.Count == 0) waypointsTB.Rows.Add(dr);
                else if(firstWaypoint.ID == -1 || lastWaypoint.ID != -1)
                {
                    waypointsTB.Rows[0].Delete();
                    waypointsTB.Rows.InsertAt(dr, 0);
                }
                else waypointsTB.Rows.InsertAt(dr, 0);
            }
            else
            {
                if (waypointsTB.Rows.Count == 0) waypointsTB.Rows.Add(dr);
                else if (lastWaypoint.ID == -1 || firstWaypoint.ID != -1)
                {
                    waypointsTB.Rows[waypointsTB.Rows.Count - 1].Delete();
                    waypointsTB.Rows.Add(dr);
                }
                else waypointsTB.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Builds the table only once, so later calls keep the same instance and its rows. Column
        /// names must match the string indexers used elsewhere in this class; a renamed column
        /// fails only at run time.
        /// </summary>
        private void initWaypointsTB()
        {
            if (waypointsTB == null)
            {
                waypointsTB = new System.Data.DataTable();

                waypointsTB.Columns.Add("direccion", typeof(string));
                // The accented and unaccented address columns are separate columns. The accented
                // one is filled by refreshWaypoints and addNewPointToWaypointsTB and drives the
                // route, while addMarker receives both.
                waypointsTB.Columns.Add("dirección", typeof(string));
                waypointsTB.Columns.Add("fixedLocation", typeof(bool));
                waypointsTB.Columns.Add("establecimientoID", typeof(string));
                waypointsTB.Columns.Add("clienteID", typeof(int));
                waypointsTB.Columns.Add("OUTDOORSPOINTID", typeof(int));
                waypointsTB.Columns.Add("DELIVERYID", typeof(int));
                waypointsTB.Columns.Add("PARKINGPLACEID", typeof(int));
                waypointsTB.Columns.Add("NOMBRE", typeof(string));
                waypointsTB.Columns.Add("latitud", typeof(double));
                waypointsTB.Columns.Add("longitud", typeof(double));
                waypointsTB.Columns.Add("lat", typeof(double));
                waypointsTB.Columns.Add("lng", typeof(double));
                waypointsTB.Columns.Add("OBSERVACIONES", typeof(string));
                waypointsTB.Columns.Add("STREET_TC", typeof(string));
            }
        }

        /// <summary>
        /// Created once and then reused. Here clienteID is a string column, unlike the int column
        /// of the same name in waypointsTB.
        /// </summary>
        private void initDestinationListTB()
        {
            if (destinationListTB == null)
            {
                destinationListTB = new System.Data.DataTable();
                destinationListTB.Columns.Add("ID", typeof(Int32));
                destinationListTB.Columns.Add("clienteID", typeof(string));
                destinationListTB.Columns.Add("direccion", typeof(string));
                destinationListTB.Columns.Add("establecimientoID", typeof(string));
                destinationListTB.Columns.Add("NOMBRE", typeof(string));
                destinationListTB.Columns.Add("latitud", typeof(double));
                destinationListTB.Columns.Add("longitud", typeof(double));
            }
        }

        /// <summary>
        /// Pumps the message loop with DoEvents until routeCalculated turns true or more than
        /// timeouts seconds pass, then returns without telling the caller which of the two
        /// happened. Other UI events can run re-entrantly while it spins. If routeCalculated is
        /// already true, it returns at once.
        /// </summary>
        private void sleep(int timeouts)
        {
            DateTime t = DateTime.Now;
            while (!routeCalculated)
            {
                System.Windows.Forms.Application.DoEvents();
                TimeSpan ts = (DateTime.Now - t);

                // Verificamos que no pase el timepo.
                if (ts.TotalSeconds > timeouts) return;
            }
        }

        /// <summary>
        /// Rebuilds both tables from the database for the route selected in cmbRoute, then redraws
        /// and recalculates the map route. Skipped while a plan is loading, when
        /// ContinueGenerateWaypointList refuses, or when the combo has no selection (-1).
        /// </summary>
        private void refreshWaypoints(object sender, EventArgs e)
        {
            if (loadingPlan) return;
            if (!ContinueGenerateWaypointList()) return;

            // The route's accounting ID is concatenated into all three queries below.
            int comboValue = Functions.ComboSelValue(cmbRoute);

            if (comboValue == -1) return;

            /*
             * Recuperamos los datos de los diferentes tipos de puntos
             */

            global::Utils.Definitions.TDataSetStruct doorPoints = DBUtils.GetDataSet(
                "SELECT dpd.direccion, dpd.ubicacionFija, dpd.clienteID, Optimized_DE_Destinos_Distinct_Copia.NOMBRE, Optimized_DE_Destinos_Distinct_Copia.latitud, Optimized_DE_Destinos_Distinct_Copia.longitud, dpd.OBSERVACIONES, Optimized_DE_Destinos_Distinct_Copia.STREET_TC " +
                "FROM dooropointDETAIL dpd " +
                "INNER JOIN dooropoint dp ON dp.ID = dpd.doorPOINTID " +
                "INNER JOIN eje_visitas ON dp.ID = eje_visitas.dooropointID " +
                "LEFT OUTER JOIN Optimized_DE_Destinos_Distinct_Copia ON dpd.clienteID = Optimized_DE_Destinos_Distinct_Copia.CODIGO AND dpd.direccion = Optimized_DE_Destinos_Distinct_Copia.DIRECCION_C " +
                "WHERE eje_visitas.accountingID = " + comboValue + " AND dpd.active = 1"
            );

            // Outdoor points go to the destination list, not to the waypoints, ordered by their
            // ID.
            global::Utils.Definitions.TDataSetStruct outDoorPoints = DBUtils.GetDataSet(
                "SELECT outdooropoint.ID, Optimized_DE_Destinos_Distinct_Copia.CODIGO, Optimized_DE_Destinos_Distinct_Copia.DIRECCION_C, Optimized_DE_Destinos_Distinct_Copia.NOMBRE, Optimized_DE_Destinos_Distinct_Copia.STREET_TC, Optimized_DE_Destinos_Distinct_Copia.latitud, Optimized_DE_Destinos_Distinct_Copia.longitud, Optimized_DE_Destinos_Distinct_Copia.gid " +
                "FROM outdooropoint " +
                "INNER JOIN eje_visitas ON outdooropoint.ID = eje_visitas.outdooropointID " +
                "LEFT OUTER JOIN Optimized_DE_Destinos_Distinct_Copia ON outdooropoint.GID = Optimized_DE_Destinos_Distinct_Copia.gid " +
                "WHERE eje_visitas.accountingID = " + comboValue + " ORDER BY outdooropoint.ID"
            );

            // Reads the accounting row for this route, which loadNotRelatedAddresses uses after
            // the tables are filled.
            global::Utils.Definitions.TDataSetStruct pointsOrdered = DBUtils.GetDataSet(
                "SELECT accounting.ID, oid, accounting.dooropointDETAILID, accounting.outdooropointID, accounting.DELIPOINTSID, accounting.PARKINGID " +
                "FROM accounting  " +
                "WHERE accounting.ID = " + comboValue
            );

            initDestinationListTB();
            initWaypointsTB();

            // Clearing rows rather than creating new tables keeps the DataSets built below
            // pointing at the same instances.
            destinationListTB.Rows.Clear();
            waypointsTB.Rows.Clear();

            // Door points become waypoints in query order, and that order later decides the
            // route's origin, intermediate stops and destination.
            foreach (System.Data.DataRow dr in doorPoints.dataSet.Tables[0].Rows)
            {
                System.Data.DataRow drTMP = waypointsTB.NewRow();

                drTMP["dirección"] = dr["direccion"];
                drTMP["fixedLocation"] = dr["ubicacionFija"];
                // The door point's clienteID is stored under establecimientoID, not under
                // clienteID.
                drTMP["establecimientoID"] = dr["clienteID"];
                drTMP["NOMBRE"] = dr["NOMBRE"];
                drTMP["latitud"] = dr["latitud"];
                drTMP["longitud"] = dr["longitud"];
                drTMP["OBSERVACIONES"] = dr["OBSERVACIONES"];
                drTMP["STREET_TC"] = dr["STREET_TC"];

                waypointsTB.Rows.Add(drTMP);
            }

            foreach (System.Data.DataRow dr in outDoorPoints.dataSet.Tables[0].Rows)
            {
                System.Data.DataRow drTMP = destinationListTB.NewRow();

                // The columns are remapped: CODIGO goes to clienteID and gid goes to
                // establecimientoID.
                drTMP["clienteID"] = dr["CODIGO"];
                drTMP["direccion"] = dr["DIRECCION_C"];
                drTMP["ID"] = dr["ID"];
                drTMP["establecimientoID"] = dr["gid"];
                drTMP["NOMBRE"] = dr["NOMBRE"];
                drTMP["latitud"] = dr["latitud"];
                drTMP["longitud"] = dr["longitud"];

                destinationListTB.Rows.Add(drTMP);
            }

            loadNotRelatedAddresses(pointsOrdered);

            // A DataTable can belong to only one DataSet, so each DataSet is created and linked
            // only on the first load.
            if (destinationListDataSet == null)
            {
                destinationListDataSet = new System.Data.DataSet();
                destinationListDataSet.Tables.Add(destinationListTB);
            }

            if (waypointsDataSet == null)
            {
                waypointsDataSet = new System.Data.DataSet();
                waypointsDataSet.Tables.Add(waypointsTB);
            }

            // Redraws the grid first, then rebuilds the map route from the freshly loaded rows.
            drawTable();
            btnAddGuideToDatabase_Click(null, null);
        }
        #endregion

        /// <summary>
        /// Needs at least two waypoints. The first row is the origin and the last row is the
        /// destination. Any rows between them are added as intermediate stops in table order before
        /// calculate runs. Example: 4 rows gives addMarkerAndRoute for rows 1 and 2, then
        /// calculate(row 0, row 3).
        /// </summary>
        private void btnAddGuideToDatabase_Click(object sender, EventArgs e)
        {
            if (waypointsDataSet == null) return;
            if (waypointsTB.Rows.Count < 2) return;

            // Rebuilds the per-row lists so their indexes match the current row order.
            generateLatLngLists();

            // After a manual edit, every row is sent to the map with both address columns, and the
            // table is marked unsorted and redrawn.
            if (searchNewAddresses)
            {
                foreach (System.Data.DataRow dr in waypointsTB.Rows)
                {
                    ucMap.webBrowser1.Document.InvokeScript("addMarker", new object[] {
                        dr["dirección"].ToString(),
                        dr["direccion"].ToString()
                    });
                }
                sorted = false;
                drawTable();
            }

            // Clears previous map state before a new route is requested.
            ucMap.webBrowser1.Document.InvokeScript("cleanUp");

            // With exactly two rows the loop below would run zero times anyway, so both branches
            // request the same route.
            if (waypointsTB.Rows.Count == 2)
            {
                ucMap.webBrowser1.Document.InvokeScript("calculate", new object[] {
                    waypointsTB.Rows[0]["dirección"],
                    waypointsTB.Rows[1]["dirección"]
                });
            }
            else
            {
                for (int i = 1; i < waypointsTB.Rows.Count - 1; i++)
                {
                    ucMap.webBrowser1.Document.InvokeScript("addMarkerAndRoute", new object[] {
                        waypointsTB.Rows[i]["dirección"]
                    });
                }
                ucMap.webBrowser1.Document.InvokeScript("calculate", new object[] {
                    waypointsTB.Rows[0]["dirección"],
                    waypointsTB.Rows[waypointsTB.Rows.Count - 1]["dirección"]
                });
            }
        }

        /// <summary>
        /// Opens the group dialog in new-record mode (-1). On OK, the group combo is refilled and
        /// set to the new record. A Setup result of -1 reports an insert error, and other non-zero
        /// results do nothing.
        /// </summary>
        private void addGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgRoadPlanGroup groupDG = new dlgRoadPlanGroup();
            try
            {
                // Grid syncing stays off while the dialog is open; the finally block restores it
                // and disposes the dialog even when an exception occurs.
                SyncGrid = false;

                int ret = groupDG.Setup(-1);

                if (ret == 0)
                {
                    groupDG.ShowDialog();

                    if (groupDG.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        Functions.FillCombo(cmbType, "ID", "DESCRIPCION", "gruposHojaRuta", false, true);
                        cmbType.SelectedValue = groupDG.recID;
                    }
                }
                else if (ret == -1) Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and also logged with the exception message.
                gf.pMessage(global::Data.Language.g.errormsg1, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Error en el botón de añadir grupo: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                groupDG.Dispose();
            }
        }

        /// <summary>
        /// The menu item's Tag picks the end: "inicio" means the start of the route, any other
        /// value the end. The appended field is set before the ContinueGenerateWaypointList check.
        /// </summary>
        private void addNewPointToWaypointsTB(object sender, EventArgs e)
        {
            appended = ((System.Windows.Forms.ToolStripMenuItem)sender).Tag.ToString() == "inicio";

            if (!ContinueGenerateWaypointList()) return;
            // Makes the next map update send addMarker for every row.
            searchNewAddresses = true;

            dlgAddAddressManual dg = new dlgAddAddressManual();

            if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                initWaypointsTB();
                // The new row only has its address and fixedLocation set; its other columns stay
                // empty.
                System.Data.DataRow nDR = waypointsTB.NewRow();

                nDR["dirección"] = dg.tbAddress.Text;
                nDR["fixedLocation"] = false;

                addPoint(nDR, appended);

                // Covers the case where the table was never loaded by refreshWaypoints, so the
                // DataSet does not exist yet.
                if (waypointsDataSet == null)
                {
                    waypointsDataSet = new System.Data.DataSet();
                    waypointsDataSet.Tables.Add(waypointsTB);
                }

                drawTable();
                btnAddGuideToDatabase_Click(null, null);
            }
        }

        private void modifyAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects the first or last stop from the Tag, as in addNewPointToWaypointsTB.
            appended = ((System.Windows.Forms.ToolStripMenuItem)sender).Tag.ToString() == "inicio";

            try
            {
                dlgModifyRoadPlanAddress dg = new dlgModifyRoadPlanAddress();

                // Example: with 5 rows, editing the end passes index 4. With an empty table the
                // end index is -1.
                dg.index = appended ? 0 : waypointsTB.Rows.Count - 1;
                dg.planID = recID;
                dg.Setup();

                if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // modifyingAddress is raised before refreshEdgePoint runs and is lowered only
                    // when the dialog reports changes, which then trigger a fresh map update.
                    modifyingAddress = true;
                    refreshEdgePoint(appended);

                    if (dg.modificationsMade)
                    {
                        searchNewAddresses = true;
                        modifyingAddress = false;
                        btnAddGuideToDatabase_Click(null, null);
                    }
                }

                dg.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as adding a group, here for an employee. The driver combo is refilled from
        /// gc.EmployeeComboSQL so that it includes the new record, which is then selected.
        /// </summary>
        private void addCarrierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HotelEvents.dlgEmployeeSimple employeeDG = new HotelEvents.dlgEmployeeSimple();
            try
            {
                SyncGrid = false;

                int ret = employeeDG.Setup(-1);

                if (ret == 0)
                {
                    employeeDG.ShowDialog();

                    if (employeeDG.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        Functions.FillCombo(cmbDriver, "ID", "NOMBRE", gc.EmployeeComboSQL(employeeDG.recID, false), false, true);
                        Functions.SetComboValue(cmbDriver, employeeDG.recID);
                    }
                }
                else if (ret == -1) Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(global::Data.Language.g.errormsg1, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Error en el botón de añadir portador: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                employeeDG.Dispose();
            }
        }

        /// <summary>
        /// Same pattern for a vehicle: on OK, the vehicle combo is refilled and set to the new
        /// record's ID.
        /// </summary>
        private void addCarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgVehicle vehicleDG = new dlgVehicle();
            try
            {
                SyncGrid = false;

                int ret = vehicleDG.Setup(-1);

                if (ret == 0)
                {
                    vehicleDG.ShowDialog();

                    if (vehicleDG.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        Functions.FillCombo(cmbVehicle, "ID", "MATRICULA", "camion1", false, true);

                        Functions.SetComboValue(cmbVehicle, vehicleDG.recID);
                    }
                }
                else if (ret == -1) Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(global::Data.Language.g.errormsg1, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Error en el botón de añadir vehículo: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                vehicleDG.Dispose();
            }
        }

        /// <summary>
        /// Fills waypoints from the OBSERVACIONES column and waypointsStreets from STREET_TC, one
        /// entry per row in table order. Both lists are reused and cleared first, so entry i always
        /// matches row i.
        /// </summary>
        private void generateLatLngLists()
        {
            if (waypoints == null) waypoints = new System.Collections.Generic.List<string>();
            waypoints.Clear();
            if (waypointsStreets == null) waypointsStreets = new System.Collections.Generic.List<string>();
            waypointsStreets.Clear();

            foreach(System.Data.DataRow dr in waypointsTB.Rows)
            {
                waypoints.Add(dr["OBSERVACIONES"].ToString());
                waypointsStreets.Add(dr["STREET_TC"].ToString());
            }
        }

        /// <summary>
        /// Refreshes destinations only while the search options tab is selected, passing -1.
        /// </summary>
        private void searchOptions(object sender, EventArgs e)
        {
            if (tabControlOptions.SelectedTab == tabSearchOptions)
            {
                refreshDestinations(-1);
            }
        }
    }
}
