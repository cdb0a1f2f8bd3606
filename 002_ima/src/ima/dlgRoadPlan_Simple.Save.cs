/*
 * Saves the road plan being edited in this dialog: btnOk_Click checks the name, driver and
 * vehicle, updates the plan row, then rewrites its selected waypoints and partner assignments in
 * one shared DBUtils transaction. Every save helper first deletes rows linked to recID and then
 * inserts from the in-memory tables, attaching each command to DBUtils.dbTransaction so the insert
 * can only run inside a transaction opened by the caller. The DelRecOnExit flag links saving and
 * closing: a plan row that was never confirmed with OK is deleted when the form closes. Choosing
 * partner addresses adds rows to tabWayPointsSelected, looks up their GPS and then recalculates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DatabaseUtils;
using Utils.Definitions;
using Utils;
using Repository;
using GV;
using ImaCommonSettings;
using pComponents;
using System.Data.Common;

namespace ima
{
    public partial class dlgRoadPlan_Simple : dlgLeftMenuBase
    {
        #region private methods

        // ok button
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only names count as empty because of Trim, so "   " is rejected like "".
            if (txtName.Text.Trim() == "")
            {
                gf.pMessage("Nazwa jest obowiązkowa, dane nie zostaną zapisane!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }

            // No message is shown here when this returns true; the method only refocuses the name
            // box and stops.
            if (Functions.CheckDuplicateRecords(DBUtils.tabRoadPlans, "id", "Nazwa", txtName.Text, false, recID, "nazwa"))
            {
                txtName.Focus();
                return;
            }

            // A selected value below 1 means no driver has been chosen. Warehouse and transport
            // combos get no such check and are saved with whatever value they hold.
            if (Functions.ComboSelValue(cmbDriver) < 1)
            {
                gf.pMessage("Kierowca jest obowiązkowy, dane nie zostaną zapisane!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbDriver.Focus();
                return;
            }

            if (Functions.ComboSelValue(cmbVehicle) < 1)
            {
                gf.pMessage("Pojazd jest obowiązkowy, dane nie zostaną zapisane!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbVehicle.Focus();
                return;
            }

            DbCommand dbc = null;
            dbc = DBUtils.CommandUpdate();
            // Parameters are positional (?), so the order of the Add calls below must match the
            // order of the SET columns exactly. Only the record identified by recID is updated, so
            // it must already exist.
            dbc.CommandText = @"UPDATE " + DBUtils.tabRoadPlans + @" SET
                                            Nazwa = ?, 
                                            ID_Kierowcy = ?, 
                                            ID_Pojazdu = ?, 
                                            IDMagazynu = ?,
                                            ID_Srodka_transportu= ?,
                                            Data_poczatek = ?, 
                                            Data_koniec = ?, 
                                            Termin_od = ?, 
                                            Termin_do = ?, 
                                            Cena_netto = ?, 
                                            Cena_brutto = ? 
                                     WHERE  ID = " + recID;

            dbc.Parameters.Add(DBUtils.GetDBParamString(DBUtils.tabRoadPlans + ".Nazwa", txtName.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBUtils.tabRoadPlans + ".ID_Kierowcy", Functions.ComboSelValue(cmbDriver)));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBUtils.tabRoadPlans + ".ID_Pojazdu", Functions.ComboSelValue(cmbVehicle)));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBUtils.tabRoadPlans + ".IDMagazynu", Functions.ComboSelValue(cmbWarehouse)));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBUtils.tabRoadPlans + ".ID_Srodka_transportu", Functions.ComboSelValue(cmbTransport)));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32(DBUtils.tabRoadPlans + ".Data_poczatek", dtpStartTime.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32(DBUtils.tabRoadPlans + ".Data_koniec", dtpEndTime.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamDate(DBUtils.tabRoadPlans + ".Termin_od", dtpStartDate.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamDate(DBUtils.tabRoadPlans + ".Termin_do", dtpEndDate.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamDecimal(DBUtils.tabRoadPlans + ".Cena_netto", this.newPriceNetto));
            dbc.Parameters.Add(DBUtils.GetDBParamDecimal(DBUtils.tabRoadPlans + ".Cena_brutto", this.newPriceGross));

            // The plan update and both child-table rewrites share one transaction. A failure in
            // any of them rolls back all three, so the plan is never saved without its waypoints.
            try
            {
                TTransactionStruct recordStruct = DBUtils.BeginTransaction();

                // DBUtils.dbTransaction is filled by BeginTransaction just above; the helper
                // methods read the same field, so they must run only after this point and before
                // Commit.
                dbc.Transaction = DBUtils.dbTransaction;
                dbc.ExecuteNonQuery();

                saveDatatableTabWayPointsSelected();
                saveDatatableTabWayPointPartners();

                TBaseStruct result = DBUtils.Commit();

                // Clearing DelRecOnExit before the dialog closes stops
                // frmSpecification_FormClosing from deleting the plan that was just saved.
                this.DelRecOnExit = false;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // After a rollback the dialog stays open and DelRecOnExit is unchanged, so the
                // user can correct the data and press OK again.
                TBaseStruct result = DBUtils.Rollback();
                Functions.ShowInsertError();
                FileUtils.WriteInLogIMA(@"SQLException: " + ex.Message);
            }
        }

        // save wypointlist/LP to database
        private void saveDatatableTabWayPointsSelected()
        {
            // Replaces all waypoints of the plan. The delete runs before the null check, so a null
            // table leaves the plan with no waypoints at all.
            TBaseStruct result = DBUtils.RunOneSQL(@"DELETE FROM " + DBUtils.tabPlansWayPoints + @" WHERE ID_plan_LP = " + this.recID, true);

            if (this.tabWayPointsSelected == null) return;
            DbCommand dbc = null;
            int i = 0;

            // Nr_wojew is numbered from the row position rather than read from the row: with three
            // rows the stored values are 0, 1 and 2. This keeps the numbering without gaps after
            // rows are removed or reordered.
            foreach (System.Data.DataRow row in tabWayPointsSelected.Rows)
            {
                dbc = DBUtils.CommandInsert();
                dbc.CommandText = @"INSERT INTO " + DBUtils.tabPlansWayPoints + @" SET ID_plan_LP = ?,
                                                                                       Opis = ?,
                                                                                       Nr_wojew = ?,
                                                                                       AdresEdytowalny = ?,
                                                                                       Typ = ?,
                                                                                       Adres = ?,
                                                                                       Waga = ?,
                                                                                       Obj = ?,
                                                                                       Termin_od = ?,
                                                                                       Termin_do = ?,
                                                                                       ID_skrzynki = ?,
                                                                                       ID_transport_kursu_skrzynki = ?,
                                                                                       ID_adres_placowki = ?";
                dbc.Parameters.Add(DBUtils.GetDBParamInt32(DBUtils.tabRoadPlans + ".ID_plan_LP", this.recID));
                dbc.Parameters.Add(DBUtils.GetDBParamString(DBUtils.tabPlansWayPoints + ".Opis", row["Opis"]));
                dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(DBUtils.tabPlansWayPoints + ".Nr_wojew", i++));
                dbc.Parameters.Add(DBUtils.GetDBParamBool(DBUtils.tabPlansWayPoints + ".AdresEdytowalny", row["AdresEdytowalny"]));
                dbc.Parameters.Add(DBUtils.GetDBParamString(DBUtils.tabPlansWayPoints + ".Typ", row["Typ"]));
                dbc.Parameters.Add(DBUtils.GetDBParamString(DBUtils.tabPlansWayPoints + ".Adres", row["Adres"]));
                dbc.Parameters.Add(DBUtils.GetDBParamDecimal(DBUtils.tabPlansWayPoints + ".Waga", row["Waga"]));
                dbc.Parameters.Add(DBUtils.GetDBParamDecimal(DBUtils.tabPlansWayPoints + ".Obj", row["Obj"]));
                dbc.Parameters.Add(DBUtils.GetDBParamDate(DBUtils.tabPlansWayPoints + ".Termin_od", row["Termin_od"]));
                dbc.Parameters.Add(DBUtils.GetDBParamDate(DBUtils.tabPlansWayPoints + ".Termin_do", row["Termin_do"]));
                dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(DBUtils.tabPlansWayPoints + ".ID_skrzynki", row["ID_skrzynki"]));
                dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(DBUtils.tabPlansWayPoints + ".ID_transport_kursu_skrzynki", row["ID_transport_kursu_skrzynki"]));
                // An empty ID_adres_placowki (how formSelectPartnerAddress_AddClicked stores a
                // partner id of -1) is turned back into -1 here; any other value must convert to
                // an integer or the whole save rolls back.
                dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBUtils.tabPlansWayPoints + ".ID_adres_placowki", row["ID_adres_placowki"].ToString() == "" ? -1 : Convert.ToInt32(row["ID_adres_placowki"])));

                dbc.Transaction = DBUtils.dbTransaction;
                dbc.ExecuteNonQuery();
            }
        }

        // save partners assigned to choosen waypoints
        private void saveDatatableTabWayPointPartners()
        {
            // All partner assignments of the plan are removed first; if tabWayPointPartners is
            // null, nothing is inserted after the delete.
            TBaseStruct result = DBUtils.RunOneSQL(@"DELETE FROM " + DBUtils.tabPlansWayPointsAssignedPartners + @" WHERE ID_Plan_LP = " + this.recID, true);

            if (this.tabWayPointPartners == null) return;
            DbCommand dbc = null;
            // Opis, Partner, Nr_wojew, Waga and Obj are read from columns whose names carry the
            // table-name prefix, while Typ and Adres use bare names; the DataTable must provide
            // both forms or the indexer throws and the save rolls back.
            foreach (System.Data.DataRow row in tabWayPointPartners.Rows)
            {
                dbc = DBUtils.CommandInsert();
                dbc.CommandText = @"INSERT INTO " + DBUtils.tabPlansWayPointsAssignedPartners + @" SET ID_Plan_LP = ?,
                                                                                                       Opis = ?,
                                                                                                       Partner = ?,
                                                                                                       Nr_wojew = ?,
                                                                                                       Typ = ?,
                                                                                                       Adres = ?,
                                                                                                       Waga = ?,
                                                                                                       Obj = ?";
                dbc.Parameters.Add(DBUtils.GetDBParamInt32(DBUtils.tabPlansWayPointsAssignedPartners + ".ID_Plan_LP", this.recID));
                dbc.Parameters.Add(DBUtils.GetDBParamString(DBUtils.tabPlansWayPointsAssignedPartners + ".Opis", row[DBUtils.tabPlansWayPointsAssignedPartners + ".Opis"]));
                dbc.Parameters.Add(DBUtils.GetDBParamString(DBUtils.tabPlansWayPointsAssignedPartners + ".Partner", row[DBUtils.tabPlansWayPointsAssignedPartners + ".Partner"]));
                dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(DBUtils.tabPlansWayPointsAssignedPartners + ".Nr_wojew", row[DBUtils.tabPlansWayPointsAssignedPartners + ".Nr_wojew"]));
                dbc.Parameters.Add(DBUtils.GetDBParamString(DBUtils.tabPlansWayPointsAssignedPartners + ".Typ", row["Typ"]));
                dbc.Parameters.Add(DBUtils.GetDBParamString(DBUtils.tabPlansWayPointsAssignedPartners + ".Adres", row["Adres"]));
                dbc.Parameters.Add(DBUtils.GetDBParamDecimal(DBUtils.tabPlansWayPointsAssignedPartners + ".Waga", row[DBUtils.tabPlansWayPointsAssignedPartners + ".Waga"]));
                dbc.Parameters.Add(DBUtils.GetDBParamDecimal(DBUtils.tabPlansWayPointsAssignedPartners + ".Obj", row[DBUtils.tabPlansWayPointsAssignedPartners + ".Obj"]));

                dbc.Transaction = DBUtils.dbTransaction;
                dbc.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// With true, every row is rewritten (rowI 0). With false, only the last row is replaced.
        /// For example, with 5 rows rowI is 4, so the DELETE removes waypoints with Nr_wojew &gt;=
        /// 4 and the loop inserts just row 4. This relies on stored Nr_wojew values matching row
        /// indexes.
        /// </summary>
        private void saveDatatableTabWayPointsSelectedNew(bool saveFromTabSelectedWayPoints)
        {
            // tabWayPointsSelected is read here, before the null check further down, so it must
            // not be null when this method is called.
            int rowI = saveFromTabSelectedWayPoints ? 0 : tabWayPointsSelected.Rows.Count - 1;


            TBaseStruct result = DBUtils.RunOneSQL(@"DELETE FROM " + DBUtils.tabPlansWayPoints + @" WHERE ID_plan_LP = " + recID + @" AND Nr_wojew >= " + rowI, true);


            if (this.tabWayPointsSelected == null) return;
            DbCommand dbc = null;

            for (int i = rowI; i < tabWayPointsSelected.Rows.Count; i++)
            {
                DataRow row = tabWayPointsSelected.Rows[i];

                dbc = DBUtils.CommandInsert();
                dbc.CommandText = @"INSERT INTO " + DBUtils.tabPlansWayPoints + @" SET ID_plan_LP = ?,
                                                                                       Opis = ?,
                                                                                       Nr_wojew = ?,
                                                                                       AdresEdytowalny = ?,
                                                                                       Typ = ?,
                                                                                       Adres = ?,
                                                                                       Waga = ?,
                                                                                       Obj = ?,
                                                                                       Termin_od = ?,
                                                                                       Termin_do = ?,
                                                                                       ID_skrzynki = ?,
                                                                                       ID_transport_kursu_skrzynki = ?,
                                                                                       ID_adres_placowki = ?";
                dbc.Parameters.Add(DBUtils.GetDBParamInt32(DBUtils.tabRoadPlans + ".ID_plan_LP", this.recID));
                dbc.Parameters.Add(DBUtils.GetDBParamString(DBUtils.tabPlansWayPoints + ".Opis", row["Opis"]));
                // Nr_wojew is the row index i, which is the same numbering that
                // saveDatatableTabWayPointsSelected produces, so both methods can be used on the
                // same plan.
                dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(DBUtils.tabPlansWayPoints + ".Nr_wojew", i));
                dbc.Parameters.Add(DBUtils.GetDBParamBool(DBUtils.tabPlansWayPoints + ".AdresEdytowalny", row["AdresEdytowalny"]));
                dbc.Parameters.Add(DBUtils.GetDBParamString(DBUtils.tabPlansWayPoints + ".Typ", row["Typ"]));
                dbc.Parameters.Add(DBUtils.GetDBParamString(DBUtils.tabPlansWayPoints + ".Adres", row["Adres"]));
                dbc.Parameters.Add(DBUtils.GetDBParamDecimal(DBUtils.tabPlansWayPoints + ".Waga", row["Waga"]));
                dbc.Parameters.Add(DBUtils.GetDBParamDecimal(DBUtils.tabPlansWayPoints + ".Obj", row["Obj"]));
                dbc.Parameters.Add(DBUtils.GetDBParamDate(DBUtils.tabPlansWayPoints + ".Termin_od", row["Termin_od"]));
                dbc.Parameters.Add(DBUtils.GetDBParamDate(DBUtils.tabPlansWayPoints + ".Termin_do", row["Termin_do"]));
                dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(DBUtils.tabPlansWayPoints + ".ID_skrzynki", row["ID_skrzynki"]));
                dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(DBUtils.tabPlansWayPoints + ".ID_transport_kursu_skrzynki", row["ID_transport_kursu_skrzynki"]));
                dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBUtils.tabPlansWayPoints + ".ID_adres_placowki", row["ID_adres_placowki"].ToString() == "" ? -1 : Convert.ToInt32(row["ID_adres_placowki"])));

                dbc.Transaction = DBUtils.dbTransaction;
                dbc.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// This overload fills the waypoint table from a query result instead of the grid table. It
        /// stores only the box id from each row of the first table and the id of the current user,
        /// after deleting every waypoint of the plan.
        /// </summary>
        private void saveDatatableTabWayPointsSelected(TDataSetStruct structDataSet)
        {
            TBaseStruct result = DBUtils.RunOneSQL(@"DELETE FROM " + DBUtils.tabPlansWayPoints + @" WHERE ID_plan_LP = " + this.recID, true);

            if (structDataSet.dataSet == null) return;
            DbCommand dbc = null;

            foreach (System.Data.DataRow row in structDataSet.dataSet.Tables[0].Rows)
            {
                dbc = DBUtils.CommandInsert();
                dbc.CommandText = @"INSERT INTO " + DBUtils.tabPlansWayPoints + @" SET ID_plan_LP = ?,
                                                                                       ID_skrzynki = ?,
                                                                                       ID_uzytkownika = ?";
                dbc.Parameters.Add(DBUtils.GetDBParamInt32(DBUtils.tabRoadPlans + ".ID_plan_LP", this.recID));
                dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBUtils.tabPlansWayPoints + ".ID_skrzynki", row["ID_skrzynki"]));
                dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBUtils.tabPlansWayPoints + ".ID_uzytkownika", gv.UserData.ID));

                dbc.Transaction = DBUtils.dbTransaction;
                int qq = dbc.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The plan row already exists while the dialog is open; unless OK saved it, DelRecOnExit
        /// is still true and the row is deleted here. The grid layout is saved on every close.
        /// </summary>
        private void frmSpecification_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DelRecOnExit)
                DatabaseUtils.DBUtils.DeleteRecord(DBUtils.tabRoadPlans, "id", this.recID, false, false, true);
            GridFunctions.SaveGridProperties(grdPlans, this.Name);
        }

        private void btnSelectPartner_Click(object sender, EventArgs e)
        {
            // The menu item's Tag chooses the source of the addresses; only the exact text
            // "siedziby firm" sets selectedSrcWayPoints, which is later passed to
            // AddRowTabWayPointsSelected.
            selectedSrcWayPoints = ((ToolStripMenuItem)sender).Tag.ToString() == "siedziby firm";

            // ContinueGenerateWaypointList can cancel the whole action before any flag is set or
            // dialog is opened.
            if (!ContinueGenerateWaypointList())
                return;

            isFormClosingBecauseSelectedPartnerdAdd = true;

            dlgSelectAddressFromPartner form = new dlgSelectAddressFromPartner();
            form.simpleMode = true;
            // Rows are added through the AddClicked event while the modal dialog is open, not from
            // its DialogResult.
            form.AddClicked += new dlgSelectAddressFromPartner.AddClickedEventHandler(formSelectPartnerAddress_AddClicked);
            DialogResult result = form.ShowDialog();
            form.Dispose();
            // The route is recalculated after the dialog closes, whatever its result, so it runs
            // even when nothing was added.
            btnCalculate_Click(null, null);
        }

        /// <summary>
        /// partners and partnerAddrID are parallel lists: entry i of each describes the same
        /// address, so partnerAddrID needs at least as many items as partners.
        /// </summary>
        private void formSelectPartnerAddress_AddClicked(List<string> partners, List<int> partnerAddrID, string owner)
        {
            // The called method decides which existing rows are removed before the new addresses
            // are appended.
            ClearTabWayPointsSelectedNew_To();

            for (int i = 0; i < partners.Count; i++)
            {
                DataRow newRow = tabWayPointsSelected.NewRow();
                newRow["Opis"] = partners[i];
                newRow["AdresEdytowalny"] = false;
                // A missing address id (-1) is stored as an empty string, which the save methods
                // turn back into -1 for ID_adres_placowki.
                newRow["ID_adres_placowki"] = partnerAddrID[i] != -1 ? partnerAddrID[i].ToString() : "";
                // getAddrGPS is also called for -1; that lookup finds no row and yields an empty
                // GPS string.
                newRow["GPS"] = getAddrGPS(partnerAddrID[i]);

                AddRowTabWayPointsSelected(newRow, selectedSrcWayPoints);
            }

            // newDataSet is created only once and wraps tabWayPointsSelected; later calls reuse
            // it.
            if (newDataSet == null)
            {
                newDataSet = new DataSet();
                newDataSet.Tables.Add(tabWayPointsSelected);
            }

            RefreshWaypointList();
        }

        /// <summary>
        /// Returns the GPS text of the partner address with the given id, or "" when the query
        /// fails or returns no row. Rows[0] throws on an empty result, so an unknown id such as -1
        /// ends in the catch.
        /// </summary>
        private string getAddrGPS(int idAddr)
        {
            try
            {
                return DBUtils.GetDataSet(@"SELECT GPS FROM " + DBUtils.tabPartnerAddresses + @" WHERE ID = " + idAddr).dataSet.Tables[0].Rows[0]["GPS"].ToString();
            }
            catch
            {
                return "";
            }
        }

        #endregion
    }
}
