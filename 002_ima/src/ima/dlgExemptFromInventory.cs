/*
 * Collects two lists of IDs to leave out of an inventory, one of warehouses and one of partners,
 * and returns each as a comma-separated string in excludedWHIDs and excludedPartnerIDs once OK is
 * pressed. Setup must run first, because it creates the two in-memory tables that every add and
 * delete handler writes to. Each add button opens a picker that offers only items not already
 * listed, appends the chosen row and rebinds its grid on that ID. Each delete button rebuilds its
 * table without the selected rows. Grid layouts are read on every rebind and saved on closing,
 * keyed by this form's name.
 */
using System;
using System.Windows.Forms;
using System.Data;
using pCommon;
using Utils;
using A;

namespace ima
{
    public partial class dlgExemptFromInventory : Repository.dlgBase
    {
        /// <summary>
        /// The two lists' columns (the partners as Functions.GetPartnerListWithNumber gives them, the warehouses as
        /// dlgSelectWarehouse picks them), the warehouse filter that leaves out the IDs listed ({0}) and the empty list it
        /// then holds, for which no filter is applied.
        /// </summary>
        private static class ac
        {
            public const string cPartnerID = "prt_PartnerID";
            public const string cPartnerName = "prt_Name";
            public const string cWHID = "ID";
            public const string cWHName = "Name";
            public const string SQLExclIDs = " AND w.ID NOT IN ({0})";
            public const string cInReceiptQueryForRetailBundle = "()";
        }

        /// <summary>
        /// Warehouse IDs given to Setup; they are kept out of the warehouse picker along with those
        /// already in the grid, but they are not added to excludedWHIDs.
        /// </summary>
        public string currentWHIDs = "";

        /// <summary>
        /// Filled only by btnOK_Click; both stay "" until OK is pressed.
        /// </summary>
        public string excludedPartnerIDs = "";
        public string excludedWHIDs = "";

        public bool isReadOnly = false;

        /// <summary>
        /// Points both grids at the main language object and translates both toolbars, so the
        /// captions follow the user's language.
        /// </summary>
        public dlgExemptFromInventory()
        {
            InitializeComponent();
            this.gridPartners.Language = pLanguageClass.lngMain;
            this.gridWH.Language = pLanguageClass.lngMain;

            pLanguageClass.lngMain.TranslateOneToolStrip(this.tlbPartners);
            pLanguageClass.lngMain.TranslateOneToolStrip(this.tlbWH);
        }

        private void dlgExemptFromInventory_Load(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// In read-only mode both toolbars are hidden, so no add or delete can be reached. Both
        /// tables start empty, each with a name column and an Int32 ID column named by the ac
        /// constants. The grids are bound only when a handler later calls GetPartnersData or
        /// GetWareHouseData. Always returns 0.
        /// </summary>
        public int Setup(string WHIDs,  bool readOnly)
        {
            tlbPartners.Visible = !readOnly;
            tlbWH.Visible = !readOnly;
            isReadOnly = readOnly;
            currentWHIDs = WHIDs;

            DataTable dt = new System.Data.DataTable();
            DataColumn dc = dt.Columns.Add(ac.cPartnerName, Type.GetType("System.String"));
            DataColumn dc2 = dt.Columns.Add(ac.cPartnerID, Type.GetType("System.Int32"));

            dtsP = new System.Data.DataSet();
            dtsP.Tables.Add(dt);

            DataTable dt2 = new System.Data.DataTable();
            dt2.Columns.Add(ac.cWHName, Type.GetType("System.String"));
            dt2.Columns.Add(ac.cWHID, Type.GetType("System.Int32"));

            dtsWH = new System.Data.DataSet();
            dtsWH.Tables.Add(dt2);

          

            return 0;
        }

        /// <summary>
        /// Clearing the data source and reloading the saved properties lets the grid rebuild
        /// against the current table. A locateId of -1 selects no row, and the delete button is
        /// enabled only while rows remain.
        /// </summary>
        void GetPartnersData(int locateId)
        {
            gridPartners.DataSource = null;
            GridFunctions.GetGridProperties(gridPartners, this.Name);   
            gridPartners.Setup(dtsP, ac.cPartnerID, GV.gv.UserData.HeadersMultiline);
            if (locateId != -1) gridPartners.Locate(ac.cPartnerID, locateId);
            btnDeleteOnePartner.Enabled = gridPartners.Rows.Count > 0;
            gridPartners.Focus();
        }

        void GetWareHouseData(int locateId)
        {
            gridWH.DataSource = null;
            GridFunctions.GetGridProperties(gridWH, this.Name);
            gridWH.Setup(dtsWH, ac.cWHID , GV.gv.UserData.HeadersMultiline);
            if (locateId != -1) gridWH.Locate(ac.cWHID, locateId);
            btnDeleteOneWH.Enabled = gridWH.Rows.Count > 0;
            gridWH.Focus();
        }
 

        /// <summary>
        /// Saves both grid layouts under this form's name, which is the key GetGridProperties reads
        /// on the next rebind.
        /// </summary>
        private void dlgSelectPartners_FormClosing(object sender, FormClosingEventArgs e)
        {
         
            GridFunctions.SaveGridProperties(gridWH, this.Name);
            GridFunctions.SaveGridProperties(gridPartners, this.Name);
        }

        private void gridPartners_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(gridPartners, this.Name);
        }

        private void gridWH_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(gridWH, this.Name);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            excludedPartnerIDs = "";
            excludedWHIDs = "";
            // Every row listed in each grid at confirm time is returned.
            foreach (DataGridViewRow row in gridPartners.Rows)
            {
                excludedPartnerIDs = excludedPartnerIDs +
                    row.Cells[ac.cPartnerID].Value.ToString() + ",";
            }

            foreach (DataGridViewRow row in gridWH.Rows)
            {
                excludedWHIDs = excludedWHIDs +
                    row.Cells[ac.cWHID].Value.ToString() + ",";
            }

            // Drops the trailing comma, so rows 3 and 7 give "3,7" and an empty list gives "".
            excludedPartnerIDs = excludedPartnerIDs.TrimEnd(gc.CommaChar);
            excludedWHIDs = excludedWHIDs.TrimEnd(gc.CommaChar);

            DialogResult = DialogResult.OK;
        }

        private void btnAddOneWH_Click(object sender, EventArgs e)
        {
            dlgSelectWarehouse dlg = new dlgSelectWarehouse();
            // When currentWHIDs is empty the string starts with a comma, and the Trim below
            // removes it. For example, an empty currentWHIDs and a grid part of "5" give " AND
            // w.ID NOT IN (5)".
            string exclIds = this.currentWHIDs + "," + Functions.GetAllIDString(gridWH, ac.cWHID);

            exclIds = string.Format(ac.SQLExclIDs, exclIds.Trim(gc.CommaChar));
            dlg.Setup(exclIds);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                DataRow dr = dtsWH.Tables[0].NewRow();
                dr[ac.cWHID] = Functions.ComboSelValue(dlg.cbxWareHouse);
                dr[ac.cWHName] = dlg.selectedWHName;
                dtsWH.Tables[0].Rows.Add(dr);
                GetWareHouseData(Functions.ComboSelValue(dlg.cbxWareHouse));
            }
        }

        private void btnDeleteOneWH_Click(object sender, EventArgs e)
        {
            if (gridWH.SelectedRows.Count < 1)
            {
                return;
            }

            // The view keeps only the rows whose ID is not among the selected IDs, and a copy of
            // it replaces the old table. For example, rows 3, 5 and 7 with 5 selected leave 3 and
            // 7.
            DataTable dt = new System.Data.DataView(dtsWH.Tables[0],
                                ac.cWHID + " NOT IN ("
                                 + Functions.GetSelectedIDString(gridWH, ac.cWHID) + ")", "",
                                 System.Data.DataViewRowState.CurrentRows).ToTable();
            dtsWH.Tables.Clear();
            dtsWH.Tables.Add(dt);
            GetWareHouseData(-1);
        }

        private void btnAddOnePartner_Click(object sender, EventArgs e)
        {
            // The full partner list is loaded on the first click only and cached in dtsPAll for
            // later clicks.
            if (dtsPAll == null)
                dtsPAll = Functions.GetPartnerListWithNumber(true, true, false).dataSet;

            DataSet dsAllPartners = new DataSet();

            string tmppFilter = string.Format(ac.SQLExclIDs,
                Functions.GetAllIDString(gridPartners, ac.cPartnerID));

            // With no partners listed the formatted filter holds "()", so the filter is dropped
            // and the picker gets every partner.
            if (tmppFilter.Contains(ac.cInReceiptQueryForRetailBundle))
                tmppFilter = "";

            // The picker receives a copy of the filtered rows, so dtsPAll itself is never
            // narrowed.
            dsAllPartners.Tables.Add(new System.Data.DataView(dtsPAll.Tables[0],
               tmppFilter, "", System.Data.DataViewRowState.CurrentRows).ToTable());

            dlgSelectPartner dlg = new dlgSelectPartner();
            dlg.Setup(dsAllPartners);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                DataRow dr = dtsP.Tables[0].NewRow();
                dr[ac.cPartnerID] = Functions.ComboSelValue(dlg.cbxPartner);
                dr[ac.cPartnerName] = dlg.selectedPartnerName;
                dtsP.Tables[0].Rows.Add(dr);
                GetPartnersData(Functions.ComboSelValue(dlg.cbxPartner));
            }
        }

        private void btnDeleteOnePartner_Click(object sender, EventArgs e)
        {
            if (gridPartners.SelectedRows.Count < 1)
            {
                return;
            }

            // As for warehouses, the table is rebuilt without the selected partner IDs and swapped
            // into dtsP, and no row is located afterwards.
            DataTable dt = new System.Data.DataView(dtsP.Tables[0],
                                ac.cPartnerID + " NOT IN ("
                                 + Functions.GetSelectedIDString(gridPartners,ac.cPartnerID) + ")", "",
                                 System.Data.DataViewRowState.CurrentRows).ToTable();
            dtsP.Tables.Clear();
            dtsP.Tables.Add(dt);
            GetPartnersData(-1);
        }
    }
}
