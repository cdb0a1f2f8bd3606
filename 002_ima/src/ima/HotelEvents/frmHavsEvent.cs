/*
 * Shows hotel events in a searchable grid and runs the toolbar actions on the selected one.
 * GetData turns the search panel's controls into SQL filter fragments, loads the rows through
 * DBUtils.GetDataSet and fills the SOLDE status text. It then binds the grid and reselects a given
 * recGuid. Each action (add, edit, delete, copy, restore, change dates) ends by calling GetData
 * with the ID to show, while reports and documents open modal dialogs for grdSpecial.CurrentID.
 * Edit locks the atkOffice record before its dialog opens and unlocks it in a finally block. Copy
 * runs its inserts inside one transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ima.HotelEvents
{
    /// <summary>
    /// Child form whose toolbar, grid events, Load, KeyDown and FormClosing handlers are all wired
    /// in InitializeComponent, so renaming a handler means updating that wiring too.
    /// </summary>
    public class frmHavsEvent : Repository.frmChildBase
    {
        private pComponents.pToolStrip toolStrip1;
        private pComponents.pPanel pPanel1;
        /// <summary>
        /// Grid keyed by recGuid through Setup in GetData, so CurrentID is the recGuid of the
        /// selected row and is the ID every action uses.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 grdSpecial;
        private pComponents.pPanel pPanel2;
        private pComponents.pCollapsePanel groupSearch;
        private pComponents.pTimer timer1;
        /// <summary>
        /// The date pickers hold -1 when empty, and GetData treats -1 as "no bound"; each "1"
        /// picker is the lower bound and each "2" picker the upper.
        /// </summary>
        public pComponents.pSpecialDateTimePicker dtpDateEnd1;
        private pComponents.pLabel lblDateEnd;
        public pComponents.pSpecialDateTimePicker dtpDateBegin1;
        private pComponents.pLabel lblDateBegin;
        private pComponents.pLabel lblDash2;
        private pComponents.pLabel lblDash1;
        public pComponents.pSpecialDateTimePicker dtpDateEnd2;
        public pComponents.pSpecialDateTimePicker dtpDateBegin2;
        private pComponents.pTextBox txtSearch2;
        private pComponents.pTextBox txtSearch1;
        private pComponents.pLabel lblSearch2;
        private pComponents.pLabel lblSearch1;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbRemove;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbRefresh;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripDropDownButton tsbPrint;
        private ToolStripMenuItem mReport_Event_offer;
        private ToolStripMenuItem mReport_GoodsToDeliver;
        private ToolStripMenuItem mReport_Subcontractor_Report;
        private ToolStripButton tsbGoTo;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mReport_DeclarationOfAcceptance;
        private pComponents.pTextBox txtSearch4;
        private pComponents.pLabel lblSearch4;
        private pComponents.pTextBox txtSearch3;
        private pComponents.pLabel lblSearch3;
        /// <summary>
        /// When unchecked, GetData adds "recEndDate is null", so records with an end date stay
        /// hidden; it starts unchecked.
        /// </summary>
        private pComponents.pCheckBox cb_yleisestyyppi;
        /// <summary>
        /// These three boxes map to coursetype 2, 1 and 0 (cb_Planned, cb_Started, cb_Hasbeen) and
        /// all start checked, so the first load includes every one of those types.
        /// </summary>
        private pComponents.pCheckBox cb_Planned;
        private pComponents.pCheckBox cb_Started;
        private pComponents.pCheckBox cb_Hasbeen;
        private ToolStripButton tsbCopy;
        private ToolStripSeparator toolStripSeparator3;
        private pComponents.pTextBox txtSearch5;
        private pComponents.pLabel lblSearch5;
        private pComponents.pTextBox txtSearch6;
        private pComponents.pLabel lblSearch6;
        private ToolStripButton tsbUnlock;
        private ToolStripButton tsbReSetEvDates;
        private IContainer components = null;

        /// <summary>
        /// The grid gets its language object here, after InitializeComponent has set it to null,
        /// and the toolbar captions are translated once.
        /// </summary>
        public frmHavsEvent()
        {
            InitializeComponent();

            grdSpecial.Language = global::Utils.pLanguageClass.lngMain;
            global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip1);
        }

        /// <summary>
        /// Runs before each cell is painted: the colour is reset to white first so it never carries
        /// over from the previous row. The empty catch leaves white when the delDate cell is
        /// missing or its value is null.
        /// </summary>
        private void grdSpecial_BeforeCellPainting(object sender, int y, int x, DataGridViewRow r)
        {
            grdSpecial.SpecialBackColor = Color.White;
            try
            {
                // A filled delDate marks a soft-deleted row (see tsbRemove_Click and
                // tsbUnlock_Click), which gets the Fill_PreviousDateTime background.
                if (!r.Cells["delDate"].Value.Equals(DBNull.Value))
                    grdSpecial.SpecialBackColor = GV.gv.Fill_PreviousDateTime;
            }
            catch { }
        }

        /*******************************************************************************
         * Load-tapahtumassa haetaan tiedot ja asetetaan raporttivalintojen näkyvyys.
         * ****************************************************************************/
        private void frmHavsEvent_Load(object sender, EventArgs e)
        {
            // -1 tells GetData to locate no particular row.
            GetData(-1);

            // Users with this flag lose only the offer and declaration menu items; the other two
            // reports stay visible.
            mReport_Event_offer.Visible = !GV.gv.UserData.User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport;
            mReport_DeclarationOfAcceptance.Visible = !GV.gv.UserData.User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport;
        }

        /*******************************************************************************
         * Tietojen näyttäminen.
         * 
         * Hakuehtojen kokoaminen ja tietojen luenta tietokannasta dataSetin avulla.
         * ****************************************************************************/
        private void GetData(int FindOID)
        {
            // Every fragment below is either empty or starts with " and ", so empty ones simply
            // drop out of the final query.
            string  selStr = "";

            string beginDates = "";
            string endDates = "";
            string search1 = "";
            string search2 = "";
            string search3 = "";
            string search4 = "";
            string isDeleted = "";
            string courseTypes = "";
            string types = "";
            string search5 = "";
            string search6 = "";

            if (!cb_yleisestyyppi.Checked)
                isDeleted = " and recEndDate is null ";

            // With no status box checked, "1=2" still runs the query but returns no rows. For
            // Hasbeen and Planned checked, types becomes " coursetype = 0 or coursetype = 2 " and
            // is wrapped in parentheses so the ORs do not escape the other ANDs.
            if (!cb_Hasbeen.Checked && !cb_Started.Checked && !cb_Planned.Checked)
                courseTypes = " and 1=2 ";
            else
            {
                if (cb_Hasbeen.Checked) types = " coursetype = 0 ";
                if (cb_Started.Checked)
                {
                    if (types == "") types = " coursetype = 1 ";
                    else types += " or coursetype = 1 ";
                }
                if (cb_Planned.Checked)
                {
                    if (types == "") types = " coursetype = 2 ";
                    else types += " or coursetype = 2 ";
                }
                courseTypes = " and ( " + types + " ) ";
            }

            // Single quotes are doubled so the text stays inside the SQL literal (O'Neil becomes
            // O''Neil). The surrounding % signs make this a substring match.
            if (txtSearch3.Text != "")
                search3 = string.Format(" and corpname like '%{0}%' ", txtSearch3.Text.Replace("'", "''"));
            if (txtSearch4.Text != "")
                search4 = string.Format(" and bookername like '%{0}%' ", txtSearch4.Text.Replace("'", "''"));

            // At most one of these three mutually exclusive tests assigns. Both bounds give
            // BETWEEN, only the lower gives >=, only the upper gives <=, and neither leaves no
            // filter. The picker values go into the SQL as plain numbers.
            if (dtpDateBegin1.Value != -1 && dtpDateBegin2.Value != -1)
                beginDates = string.Format(" and courseDate1 between {0} and {1} ", dtpDateBegin1.Value, dtpDateBegin2.Value);
            if (dtpDateBegin1.Value != -1 && dtpDateBegin2.Value == -1)
                beginDates = string.Format(" and courseDate1 >= {0} ", dtpDateBegin1.Value);
            if (dtpDateBegin1.Value == -1 && dtpDateBegin2.Value != -1)
                beginDates = string.Format(" and courseDate1 <= {0} ", dtpDateBegin2.Value);

            // The end-date pickers build the same three forms as the begin pair above.
            if (dtpDateEnd1.Value != -1 && dtpDateEnd2.Value != -1)
                endDates = string.Format(" and courseDate1 between {0} and {1} ", dtpDateEnd1.Value, dtpDateEnd2.Value);
            if (dtpDateEnd1.Value != -1 && dtpDateEnd2.Value == -1)
                endDates = string.Format(" and courseDate1 >= {0} ", dtpDateEnd1.Value);
            if (dtpDateEnd1.Value == -1 && dtpDateEnd2.Value != -1)
                endDates = string.Format(" and courseDate1 <= {0} ", dtpDateEnd2.Value);

            if (txtSearch1.Text != "")
                search1 = string.Format(" and CourseName like '%{0}%' ", txtSearch1.Text.Replace("'", "''"));
            if (txtSearch2.Text != "")
                search2 = string.Format(" and Recipientname like '%{0}%' ", txtSearch2.Text.Replace("'", "''"));
            if (txtSearch5.Text != "")
                search5 = string.Format(" and recid like '%{0}%' ", txtSearch5.Text.Replace("'", "''"));
            if (txtSearch6.Text != "")
                search6 = string.Format(" and offerid like '%{0}%' ", txtSearch6.Text.Replace("'", "''"));

            // {8} is the main database name, and {6}{7} come first so the deleted and status
            // filters precede the others. objMemo counts drawvwcontract rows of objtype 15 whose
            // objId belongs to an offline course-office row with this row's recGuid, and falls
            // back to 0 through isnull.
            selStr = "Select isnull((select count(Id) from {8}.drawvwcontract where objtype = 15 and objId in (select Id from {8}.drawvwcourseoffice where isOnline = 0 and recGuid = atko.courseguid)),0) as objMemo, atko.* from {8}.drawvwcourseoffice as atko where isOnline = 0 {6}{7}{0}{1}{2}{3}{4}{5}{9}{10}";
            selStr = string.Format(selStr, beginDates, endDates, search1, search2, search3, search4, isDeleted, courseTypes, GV.gv.IMA_MainDBName, search5, search6);
            global::Utils.Definitions.TDataSetStruct defs = DatabaseUtils.DBUtils.GetDataSet(selStr);
            // Result 0 means the load succeeded. On failure the message is only logged and the
            // grid keeps its previous rows.
            if (defs.BasePackage.Result == 0)
            {

                foreach (DataRow r in defs.dataSet.Tables[0].Rows)
                {                    
                    // A missing or unreadable coursetype becomes -1 and matches no case, so SOLDE
                    // keeps whatever the view returned.
                    switch (FinFunc.GetObjValInt(r["coursetype"], -1))
                    {
                        case 0:
                            r["SOLDE"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Toteutunut");
                            break;
                        case 1:
                            r["SOLDE"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Kesken");
                            break;
                        case 2:
                            r["SOLDE"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Suunnitelma");
                            break;
                        case 3:
                            r["SOLDE"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Toteuttamaton");
                            break;
                    }
                }

                // Setup rebinds the new data set keyed on recGuid, and the default order is newest
                // courseDate1 first.
                grdSpecial.SuspendLayout();
                grdSpecial.Setup(defs.dataSet, "recGuid", true);
                grdSpecial.InitialOrdering(grdSpecial.Columns["courseDate1"], pCommon.TOrderType.desc);

                // Reselects the row whose recGuid equals FindOID, for example the record just
                // saved or copied.
                if (FindOID != -1)
                    grdSpecial.Locate("recGuid", FindOID);

                grdSpecial.ResumeLayout();
            }
            else
            {
                FileUtils.WriteInLogIMA("frmHavsEvent ->  dataSetGetData " + defs.BasePackage.LogMessage);
            }

            // Button states are recomputed after every load, failed ones included. Edit and delete
            // also require at least one row in the grid.
            tsbAdd.Enabled = GV.gv.pageRight.canInsert;
            tsbEdit.Enabled = (GV.gv.pageRight.canEdit && (grdSpecial.Rows.Count > 0));
            tsbRemove.Enabled = (GV.gv.pageRight.canDelete && (grdSpecial.Rows.Count > 0)); 

        }

        /*******************************************************************************
         * Painikkeiden näppäimistäkytkeminen.
         * 
         * ****************************************************************************/
        private void frmContactLog_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 - Delete
            if (e.KeyCode == Keys.F7 && tsbRemove.Enabled)
                tsbRemove_Click(null,null);

            // F6 - Edit
            if (e.KeyCode == Keys.F6 && tsbEdit.Enabled)
                tsbAdd_Click(tsbEdit, null);

            // F2 - Refresh
            if (e.KeyCode == Keys.F2 && tsbRefresh.Enabled)
                RefreshData(null, null);

            // F5 - Add
            if (e.KeyCode == Keys.F5)
                tsbAdd_Click(null, null);
                        
            // F12 - Dokumenttien avaaminen
            if (e.KeyCode == Keys.F12)
            {
                // F12 opens the documents only when that button is enabled. F6 passes tsbEdit as
                // sender so tsbAdd_Click takes its edit path.
                if (tsbGoTo.Enabled)
                    tsbGoTo_Click(null,null);
            }

        }

        /*******************************************************************************
         *
         * Tapahtuman lisääminen ja muokkaaminen
         * ****************************************************************************/
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // The dialog is created outside the try so the finally block can read its recID and
            // dispose it on every path.
            dlgHavsEvent dlg = new dlgHavsEvent();

            try
            {
                // Switched off while the dialog is open and switched back on in the finally block.
                SyncGrid = false;

                // -1 tells dlgHavsEvent.Setup to start a new record.
                int exe = -1;

                // Only tsbEdit as sender means edit, so toolbar Add, F5 and the keyboard path with
                // a null sender all create a new event.
                if (sender == tsbEdit)
                {
                    // If another session holds the lock the method returns silently, though the
                    // finally block still runs.
                    exe = grdSpecial.CurrentID;
                    // Onko record jo lukittu
                    if (Locking.IsRecordLocked("atkOffice", exe))  
                        return;
                    else
                        Locking.LockRecord("atkOffice", exe);
                }

                // Setup returns 0 when the dialog is ready, -2 for the case that shows the
                // warning, and any other value for the generic insert error.
                int res = dlg.Setup(exe);
                if (res == 0)
                {
                    dlg.ShowDialog();
                    // Reloads and selects whatever record the dialog ended on, so a newly added
                    // event is highlighted.
                    GetData(dlg.recID);
                }
                else
                {
                    if (res == -2)
                        global::Utils.gf.pMessage("HP ei ole olemassa?", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        Functions.ShowInsertError();
                }
            }
            catch (Exception e1)
            {
                DialogResult dlgR = global::Utils.gf.pMessage("Lomakkeen luonnissa virhe.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("frmHavsEvent -> tsbAdd_Click " + e1.Message);
            }
            finally
            {
                bool lock1 = false;
                // Releases only this session's own lock on the dialog's record, on every exit
                // including the early return for a locked record.
                lock1 = Locking.UnlockOwnRecord("atkOffice", dlg.recID);

                SyncGrid = true;
                dlg.Dispose();
            
            }
        }

        private void RefreshData(object sender, EventArgs e)
        {
            // Reloads with the current filters and keeps the same row selected.
            GetData(grdSpecial.CurrentID);
        }

        /*******************************************************************************
         * 
         *  Tapahtuman poistaminen
         * ****************************************************************************/
        private void tsbRemove_Click(object sender, EventArgs e)
        {
            // Deletion is soft: SetRecordAsDeleted stamps delDate and delUser on the current
            // recGuid. The row then stays visible with the deleted background if the filters still
            // include it.
            if (global::Utils.gf.pMessage( GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                DatabaseUtils.DBUtils.SetRecordAsDeleted("atkOffice", "recGuid", "delDate", "delUser",
                    GV.gv.UserData.ID.ToString(), grdSpecial.CurrentID);
                // -1 means no reselect after deleting.
                GetData(-1);
            }
        }

        private void mReport_Event_offer_Click(object sender, EventArgs e)
        {
            // Each report dialog receives the current recGuid, is shown modally and disposed
            // afterwards.
            dlgRepHotelEventOffer dlg = new dlgRepHotelEventOffer();
            dlg.Setup(grdSpecial.CurrentID);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void mReport_GoodsToDeliver_Click(object sender, EventArgs e)
        {
            // Same pattern as the offer report, and always visible.
            dlgRepGoodsToDeliver dlg = new dlgRepGoodsToDeliver();
            dlg.Setup(grdSpecial.CurrentID);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void mReport_Subcontractor_Report_Click(object sender, EventArgs e)
        {
            // The dialog result is read but not used.
            dlgRepSubcontractorReport dlg = new dlgRepSubcontractorReport();
            dlg.Setup(grdSpecial.CurrentID);
            DialogResult res = dlg.ShowDialog();
            dlg.Dispose();
        }

        /*******************************************************************************
         * 
         *  Tapahtumaan liitettyjen dokumenttien näyttäminen
         * ****************************************************************************/
        private void tsbGoTo_Click(object sender, EventArgs e)
        {
            // -1 means no row is selected.
            if (grdSpecial.CurrentID == -1) return;

            dlgUploadedDocs dlg = new dlgUploadedDocs();
            // Documents are looked up by the "HavsEvent" key plus the event's recGuid.
            dlg.Setup("HavsEvent", grdSpecial.CurrentID);
            DialogResult res = dlg.ShowDialog();
            dlg.Dispose();
        }

        private void grdSpecial_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header and row-header clicks carry index -1 and are ignored. A double click edits
            // only when the edit button is enabled, so it follows the same rights check.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (tsbEdit.Enabled)
                    tsbAdd_Click(tsbEdit, null);
            }
        }

        private void mReport_DeclarationOfAcceptance_Click(object sender, EventArgs e)
        {
            dlgRepDeclarationOfAcceptance dlg = new dlgRepDeclarationOfAcceptance();
            dlg.Setup(grdSpecial.CurrentID);
            DialogResult res = dlg.ShowDialog();
            dlg.Dispose();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Same behaviour as RefreshData, which the F2 key uses.
            GetData(grdSpecial.CurrentID);
        }

        /*******************************************************************************
         * 
         *  Valitun tapahtuman kopioiminen rivitietoineen
         * ****************************************************************************/
        private void tsbCopy_Click(object sender, EventArgs e)
        {
            // An empty grid has nothing to copy.
            if (grdSpecial.Rows.Count == 0) return;

            if (global::Utils.gf.pMessage("Kopioidaanko valittu tapahtuma?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            try
            {
                // All inserts share one transaction, so any failure in the catch rolls back the
                // header, its rows, its items and its contacts together.
                DatabaseUtils.DBUtils.BeginTransaction();

                // The literal text null goes into the SQL when the user ID is -1.
                string user = "null";
                if (GV.gv.UserData.ID != -1)
                    user = GV.gv.UserData.ID.ToString();

                // Only CourseName, coursetype and courseDate1 are copied into the new header, with
                // insUser and insDate stamped from the current user and server date.
                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("insert into atkOffice (CourseName, coursetype, courseDate1, insUser, insDate) select CourseName, coursetype, courseDate1, {1}, {2} from atkOffice where recGuid = {0}",
                    grdSpecial.CurrentID, user, GV.gv.ServerDate.date_int.ToString()), false);
                // Reads the recGuid just generated for the new header, so it must come straight
                // after that insert.
                int newID = DatabaseUtils.DBUtils.ReturnPK("atkOffice", "recGuid");

                global::Utils.Definitions.TDataSetStruct rows = DatabaseUtils.DBUtils.GetDataSet("select Id from atkOfficeRows where recGuid = " + grdSpecial.CurrentID);
                foreach (DataRow r in rows.dataSet.Tables[0].Rows)
                {
                    // Each source row is copied under newID, and its new Id is read immediately so
                    // its items can be copied beneath it. Inserting the row before its items is
                    // what makes newRowID available.
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("insert into atkOfficeRows (recGuid, rowName, amount) select {0}, rowName, amount from atkOfficeRows where Id = " + FinFunc.GetObjValInt(r["Id"], -1), newID), false);
                    int newRowID = DatabaseUtils.DBUtils.ReturnPK("atkOfficeRows", "Id");
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("insert into atkOfficeRowItems (rowId, itemName) select {0}, itemName from atkOfficeRowItems where rowId = {1}", newRowID, FinFunc.GetObjValInt(r["Id"], -1)), false);
                }

                // Contacts are re-linked to the copy by duplicating their link rows under newID.
                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("insert into atkOfficeContacts (recGuid, contactId) select {0}, contactId from atkOfficeContacts where recGuid = " + grdSpecial.CurrentID, newID), false);
                DatabaseUtils.DBUtils.Commit();

                // Commit has succeeded here, so the grid reloads and selects the copy.
                GetData(newID);
            }
            catch (Exception e1)
            {
                // Rolls back the whole copy, logs the exception and shows a warning.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("frmHavsEvent -> tsbCopy_Click " + e1.Message);
                global::Utils.gf.pMessage("Kopiointi epäonnistui.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /************************************************************ 
         * Lomakkeen sulkiessa tallennetaan ruudukon asetukset/
         * **********************************************************/
        private void frmContactLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the grid layout under the form's Name, the key EditGridProperties uses too.
            GridFunctions.SaveGridProperties(grdSpecial, this.Name);
        }

        /*******************************************************************************
         * 
         * Ruudukon ulkonäön editointi.
         * ****************************************************************************/
        private void grdSpecial_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdSpecial, this.Name);
        }

        /*******************************************************************************
         * 
         *  Poistetun tapahtuman palauttaminen
         * ****************************************************************************/
        private void tsbUnlock_Click(object sender, EventArgs e)
        {
            // Restores only a selected row that is soft-deleted. Clearing delDate and delUser
            // reverses tsbRemove_Click, and the reload keeps that row selected.
            if (grdSpecial.MyCurrentRow == null || grdSpecial.MyCurrentRow.Cells["delDate"].Value.Equals(DBNull.Value)) return;

            DatabaseUtils.DBUtils.RunOneSQLwException("update atkOffice set delDate = null, delUser = null where recGuid = " + grdSpecial.CurrentID, true);
            GetData(grdSpecial.CurrentID);
        }

        private void grdSpecial_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only row-header cells of data rows are drawn on (column -1, row above -1).
            if (e.ColumnIndex == -1 && e.RowIndex > -1)
            {
                // Draws a 12×12 square 25 px from the header's left edge.
                int imageWidth = 12, imageHeight = 12;
                int startingX = 25;

                using (var bmp = new Bitmap(imageWidth, imageHeight))
                {
                    // The base colour is red at brightness 0.6 and saturation 0.4. Its hue is then
                    // set from the row's ColourType (0 if empty or unreadable), and the final
                    // swatch is darkened to brightness 0.35.
                    var col = Color.Red;
                    col = RGBHSL.SetBrightness(col, 0.6);
                    col = RGBHSL.SetSaturation(col, 0.4);
                    var cell = Color.Purple;
                    cell = RGBHSL.SetHue(col, FinFunc.GetObjValDouble(grdSpecial.Rows[e.RowIndex].Cells["ColourType"].Value, 0));
                    col = RGBHSL.SetHue(col, FinFunc.GetObjValDouble(grdSpecial.Rows[e.RowIndex].Cells["ColourType"].Value, 0));


                    cell = RGBHSL.SetBrightness(cell, 0.35);


                    // Fills the bitmap pixel by pixel with the single swatch colour.
                    for (int xi = 0; xi < imageWidth; xi++)
                        for (int yi = 0; yi < imageHeight; yi++)
                            bmp.SetPixel(xi, yi, cell);

                    // Centres the square vertically, plus 1 px; with a 17 px row, (17 − 12) / 2 =
                    // 2 by integer division, plus 1 gives an offset of 3.
                    e.Graphics.DrawImage(bmp, (int)Math.Truncate((decimal)e.CellBounds.Left + startingX), (int)Math.Truncate((decimal)e.CellBounds.Y + ((e.CellBounds.Height - imageHeight) / 2) + 1));
                }
            }
        }

        private void tsbReSetEvDates_Click(object sender, EventArgs e)
        {
            dlgChangeEventDates dlg = new dlgChangeEventDates();            
            // setup returns false when the dialog cannot open for this record. Only an OK result
            // reloads the grid, and the dialog is disposed either way.
            if(dlg.setup(grdSpecial.CurrentID))
            {
                DialogResult dlg2 = dlg.ShowDialog();
                if(dlg.DialogResult == DialogResult.OK)                
                    GetData(grdSpecial.CurrentID);
                
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Disposes the designer container that owns timer1, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. tsbAdd and tsbEdit both route to tsbAdd_Click, the four date
        /// pickers start at -1, and the three status boxes start checked, which together shape the
        /// first GetData call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHavsEvent));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbRemove = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripDropDownButton();
            this.mReport_Event_offer = new System.Windows.Forms.ToolStripMenuItem();
            this.mReport_GoodsToDeliver = new System.Windows.Forms.ToolStripMenuItem();
            this.mReport_Subcontractor_Report = new System.Windows.Forms.ToolStripMenuItem();
            this.mReport_DeclarationOfAcceptance = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbGoTo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUnlock = new System.Windows.Forms.ToolStripButton();
            this.tsbReSetEvDates = new System.Windows.Forms.ToolStripButton();
            this.pPanel1 = new pComponents.pPanel();
            this.grdSpecial = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel2 = new pComponents.pPanel();
            this.groupSearch = new pComponents.pCollapsePanel();
            this.txtSearch6 = new pComponents.pTextBox();
            this.lblSearch6 = new pComponents.pLabel();
            this.txtSearch5 = new pComponents.pTextBox();
            this.lblSearch5 = new pComponents.pLabel();
            this.cb_Planned = new pComponents.pCheckBox();
            this.cb_Started = new pComponents.pCheckBox();
            this.cb_Hasbeen = new pComponents.pCheckBox();
            this.cb_yleisestyyppi = new pComponents.pCheckBox();
            this.txtSearch4 = new pComponents.pTextBox();
            this.lblSearch4 = new pComponents.pLabel();
            this.txtSearch3 = new pComponents.pTextBox();
            this.lblSearch3 = new pComponents.pLabel();
            this.txtSearch2 = new pComponents.pTextBox();
            this.txtSearch1 = new pComponents.pTextBox();
            this.lblSearch2 = new pComponents.pLabel();
            this.lblSearch1 = new pComponents.pLabel();
            this.lblDash2 = new pComponents.pLabel();
            this.lblDash1 = new pComponents.pLabel();
            this.dtpDateEnd2 = new pComponents.pSpecialDateTimePicker();
            this.dtpDateBegin2 = new pComponents.pSpecialDateTimePicker();
            this.dtpDateEnd1 = new pComponents.pSpecialDateTimePicker();
            this.lblDateEnd = new pComponents.pLabel();
            this.dtpDateBegin1 = new pComponents.pSpecialDateTimePicker();
            this.lblDateBegin = new pComponents.pLabel();
            this.timer1 = new pComponents.pTimer(this.components);
            this.toolStrip1.SuspendLayout();
            this.pPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSpecial)).BeginInit();
            this.groupSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "print.png");
            // 
            // toolStrip1
            // 
            this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbRemove,
            this.toolStripSeparator1,
            this.tsbRefresh,
            this.toolStripSeparator2,
            this.tsbCopy,
            this.toolStripSeparator3,
            this.tsbPrint,
            this.tsbGoTo,
            this.toolStripSeparator4,
            this.tsbUnlock,
            this.tsbReSetEvDates});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1102, 31);
            this.toolStrip1.TabIndex = 26;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::ima.Properties.Resources.document_add;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbAdd.Size = new System.Drawing.Size(94, 20);
            this.tsbAdd.Text = "Lisää";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbEdit.Size = new System.Drawing.Size(90, 20);
            this.tsbEdit.Text = "Muokkaa";
            this.tsbEdit.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbRemove
            // 
            this.tsbRemove.Image = global::ima.Properties.Resources.document_delete;
            this.tsbRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemove.Name = "tsbRemove";
            this.tsbRemove.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRemove.Size = new System.Drawing.Size(103, 20);
            this.tsbRemove.Text = "Poista";
            this.tsbRemove.Click += new System.EventHandler(this.tsbRemove_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(109, 20);
            this.tsbRefresh.Text = "Päivitä";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbCopy
            // 
            this.tsbCopy.Image = global::ima.Properties.Resources.Copy_Progress_Green;
            this.tsbCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCopy.Name = "tsbCopy";
            this.tsbCopy.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbCopy.Size = new System.Drawing.Size(98, 20);
            this.tsbCopy.Text = "Kopioi";
            this.tsbCopy.Click += new System.EventHandler(this.tsbCopy_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbPrint
            // 
            this.tsbPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mReport_Event_offer,
            this.mReport_GoodsToDeliver,
            this.mReport_Subcontractor_Report,
            this.mReport_DeclarationOfAcceptance});
            this.tsbPrint.Image = global::ima.Properties.Resources.Printer;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbPrint.Size = new System.Drawing.Size(81, 20);
            this.tsbPrint.Text = "Tulosta";
            // 
            // mReport_Event_offer
            // 
            this.mReport_Event_offer.Name = "mReport_Event_offer";
            this.mReport_Event_offer.Size = new System.Drawing.Size(209, 22);
            this.mReport_Event_offer.Text = "Tarjous";
            this.mReport_Event_offer.Click += new System.EventHandler(this.mReport_Event_offer_Click);
            // 
            // mReport_GoodsToDeliver
            // 
            this.mReport_GoodsToDeliver.Name = "mReport_GoodsToDeliver";
            this.mReport_GoodsToDeliver.Size = new System.Drawing.Size(209, 22);
            this.mReport_GoodsToDeliver.Text = "Toimitettavat tavarat";
            this.mReport_GoodsToDeliver.Click += new System.EventHandler(this.mReport_GoodsToDeliver_Click);
            // 
            // mReport_Subcontractor_Report
            // 
            this.mReport_Subcontractor_Report.Name = "mReport_Subcontractor_Report";
            this.mReport_Subcontractor_Report.Size = new System.Drawing.Size(209, 22);
            this.mReport_Subcontractor_Report.Text = "Alihankkijaraportti";
            this.mReport_Subcontractor_Report.Click += new System.EventHandler(this.mReport_Subcontractor_Report_Click);
            // 
            // mReport_DeclarationOfAcceptance
            // 
            this.mReport_DeclarationOfAcceptance.Name = "mReport_DeclarationOfAcceptance";
            this.mReport_DeclarationOfAcceptance.Size = new System.Drawing.Size(209, 22);
            this.mReport_DeclarationOfAcceptance.Text = "Hyväksymisilmoitus";
            this.mReport_DeclarationOfAcceptance.Click += new System.EventHandler(this.mReport_DeclarationOfAcceptance_Click);
            // 
            // tsbGoTo
            // 
            this.tsbGoTo.Image = global::ima.Properties.Resources.Document_Web;
            this.tsbGoTo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGoTo.Name = "tsbGoTo";
            this.tsbGoTo.Size = new System.Drawing.Size(130, 20);
            this.tsbGoTo.Text = "Dokumentit";
            this.tsbGoTo.Click += new System.EventHandler(this.tsbGoTo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbUnlock
            // 
            this.tsbUnlock.Image = global::ima.Properties.Resources.Undo;
            this.tsbUnlock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUnlock.Name = "tsbUnlock";
            this.tsbUnlock.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbUnlock.Size = new System.Drawing.Size(152, 20);
            this.tsbUnlock.Text = "Palauta poistettu";
            this.tsbUnlock.Click += new System.EventHandler(this.tsbUnlock_Click);
            // 
            // tsbReSetEvDates
            // 
            this.tsbReSetEvDates.Image = global::ima.Properties.Resources.Calendar;
            this.tsbReSetEvDates.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReSetEvDates.Name = "tsbReSetEvDates";
            this.tsbReSetEvDates.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbReSetEvDates.Size = new System.Drawing.Size(112, 20);
            this.tsbReSetEvDates.Text = "Muuta päivät";
            this.tsbReSetEvDates.Click += new System.EventHandler(this.tsbReSetEvDates_Click);
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.grdSpecial);
            this.pPanel1.Controls.Add(this.pPanel2);
            this.pPanel1.Controls.Add(this.groupSearch);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel1.Location = new System.Drawing.Point(0, 31);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel1.Size = new System.Drawing.Size(1102, 596);
            this.pPanel1.TabIndex = 27;
            // 
            // grdSpecial
            // 
            this.grdSpecial.AllowUserToAddRows = false;
            this.grdSpecial.AllowUserToDeleteRows = false;
            this.grdSpecial.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSpecial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSpecial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSpecial.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdSpecial.DisplayBlobRectangle = true;
            this.grdSpecial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSpecial.GridSettings = this.grsWhite;
            this.grdSpecial.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdSpecial.HiddenFields")));
            this.grdSpecial.HideFieldsSetAsHidden = true;
            this.grdSpecial.Language = null;
            this.grdSpecial.Location = new System.Drawing.Point(5, 177);
            this.grdSpecial.MenuImageList = null;
            this.grdSpecial.MultiSelect = false;
            this.grdSpecial.Name = "grdSpecial";
            this.grdSpecial.NoOrderFields = "";
            this.grdSpecial.OrderingColumnDiffColor = false;
            this.grdSpecial.ReadOnly = true;
            this.grdSpecial.RowTemplate.Height = 17;
            this.grdSpecial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSpecial.ShowChecks = false;
            this.grdSpecial.ShowColProp = true;
            this.grdSpecial.ShowExport = true;
            this.grdSpecial.ShowZeros = true;
            this.grdSpecial.Size = new System.Drawing.Size(1092, 414);
            this.grdSpecial.StandardTab = true;
            this.grdSpecial.TabIndex = 6;
            this.grdSpecial.WrapTitle = false;
            this.grdSpecial.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.grdSpecial_BeforeCellPainting);
            this.grdSpecial.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdSpecial_pOnPropChangeClick);
            this.grdSpecial.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSpecial_CellDoubleClick);
            this.grdSpecial.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdSpecial_CellPainting);
            // 
            // pPanel2
            // 
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2.Location = new System.Drawing.Point(5, 172);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(1092, 5);
            this.pPanel2.TabIndex = 5;
            // 
            // groupSearch
            // 
            this.groupSearch.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.groupSearch.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.groupSearch.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.groupSearch.Controls.Add(this.txtSearch6);
            this.groupSearch.Controls.Add(this.lblSearch6);
            this.groupSearch.Controls.Add(this.txtSearch5);
            this.groupSearch.Controls.Add(this.lblSearch5);
            this.groupSearch.Controls.Add(this.cb_Planned);
            this.groupSearch.Controls.Add(this.cb_Started);
            this.groupSearch.Controls.Add(this.cb_Hasbeen);
            this.groupSearch.Controls.Add(this.cb_yleisestyyppi);
            this.groupSearch.Controls.Add(this.txtSearch4);
            this.groupSearch.Controls.Add(this.lblSearch4);
            this.groupSearch.Controls.Add(this.txtSearch3);
            this.groupSearch.Controls.Add(this.lblSearch3);
            this.groupSearch.Controls.Add(this.txtSearch2);
            this.groupSearch.Controls.Add(this.txtSearch1);
            this.groupSearch.Controls.Add(this.lblSearch2);
            this.groupSearch.Controls.Add(this.lblSearch1);
            this.groupSearch.Controls.Add(this.lblDash2);
            this.groupSearch.Controls.Add(this.lblDash1);
            this.groupSearch.Controls.Add(this.dtpDateEnd2);
            this.groupSearch.Controls.Add(this.dtpDateBegin2);
            this.groupSearch.Controls.Add(this.dtpDateEnd1);
            this.groupSearch.Controls.Add(this.lblDateEnd);
            this.groupSearch.Controls.Add(this.dtpDateBegin1);
            this.groupSearch.Controls.Add(this.lblDateBegin);
            this.groupSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupSearch.FullHeight = 167;
            this.groupSearch.FullWidth = 200;
            this.groupSearch.Int1 = 0;
            this.groupSearch.Int2 = 0;
            this.groupSearch.Int3 = 0;
            this.groupSearch.Int4 = 0;
            this.groupSearch.Location = new System.Drawing.Point(5, 5);
            this.groupSearch.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.groupSearch.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.groupSearch.Name = "groupSearch";
            this.groupSearch.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.groupSearch.Size = new System.Drawing.Size(1092, 167);
            this.groupSearch.Str1 = null;
            this.groupSearch.Str2 = null;
            this.groupSearch.Str3 = null;
            this.groupSearch.Str4 = null;
            this.groupSearch.TabIndex = 2;
            this.groupSearch.Title = "Haku";
            this.groupSearch.TitleAntiAlias = false;
            this.groupSearch.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupSearch.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.groupSearch.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.groupSearch.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // txtSearch6
            // 
            this.txtSearch6.BackColor = System.Drawing.Color.White;
            this.txtSearch6.DefaultValue = double.NaN;
            this.txtSearch6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch6.Location = new System.Drawing.Point(748, 54);
            this.txtSearch6.Name = "txtSearch6";
            this.txtSearch6.pColor = System.Drawing.Color.White;
            this.txtSearch6.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch6.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtSearch6.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch6.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtSearch6.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch6.pText1 = "";
            this.txtSearch6.pText2 = "";
            this.txtSearch6.pText3 = "";
            this.txtSearch6.pType = TEditType.etText;
            this.txtSearch6.Size = new System.Drawing.Size(241, 22);
            this.txtSearch6.TabIndex = 5;
            this.txtSearch6.Value = "";
            // 
            // lblSearch6
            // 
            this.lblSearch6.AutoSize = true;
            this.lblSearch6.Int1 = 0;
            this.lblSearch6.Location = new System.Drawing.Point(748, 34);
            this.lblSearch6.Name = "lblSearch6";
            this.lblSearch6.pText1 = "";
            this.lblSearch6.pText2 = "";
            this.lblSearch6.pText3 = "";
            this.lblSearch6.Size = new System.Drawing.Size(73, 18);
            this.lblSearch6.TabIndex = 40;
            this.lblSearch6.Text = "Tarjous";
            this.lblSearch6.UseCompatibleTextRendering = true;
            // 
            // txtSearch5
            // 
            this.txtSearch5.BackColor = System.Drawing.Color.White;
            this.txtSearch5.DefaultValue = double.NaN;
            this.txtSearch5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch5.Location = new System.Drawing.Point(540, 53);
            this.txtSearch5.Name = "txtSearch5";
            this.txtSearch5.pColor = System.Drawing.Color.White;
            this.txtSearch5.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch5.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtSearch5.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch5.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtSearch5.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch5.pText1 = "";
            this.txtSearch5.pText2 = "";
            this.txtSearch5.pText3 = "";
            this.txtSearch5.pType = TEditType.etText;
            this.txtSearch5.Size = new System.Drawing.Size(202, 22);
            this.txtSearch5.TabIndex = 4;
            this.txtSearch5.Value = "";
            // 
            // lblSearch5
            // 
            this.lblSearch5.AutoSize = true;
            this.lblSearch5.Int1 = 0;
            this.lblSearch5.Location = new System.Drawing.Point(540, 33);
            this.lblSearch5.Name = "lblSearch5";
            this.lblSearch5.pText1 = "";
            this.lblSearch5.pText2 = "";
            this.lblSearch5.pText3 = "";
            this.lblSearch5.Size = new System.Drawing.Size(55, 18);
            this.lblSearch5.TabIndex = 38;
            this.lblSearch5.Text = "Tunnus";
            this.lblSearch5.UseCompatibleTextRendering = true;
            // 
            // cb_Planned
            // 
            this.cb_Planned.Checked = true;
            this.cb_Planned.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_Planned.Location = new System.Drawing.Point(314, 134);
            this.cb_Planned.Name = "cb_Planned";
            this.cb_Planned.Size = new System.Drawing.Size(241, 23);
            this.cb_Planned.TabIndex = 12;
            this.cb_Planned.Text = "Suunnitelma";
            this.cb_Planned.UseVisualStyleBackColor = true;
            // 
            // cb_Started
            // 
            this.cb_Started.Checked = true;
            this.cb_Started.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_Started.Location = new System.Drawing.Point(155, 134);
            this.cb_Started.Name = "cb_Started";
            this.cb_Started.Size = new System.Drawing.Size(153, 23);
            this.cb_Started.TabIndex = 11;
            this.cb_Started.Text = "Kesken";
            this.cb_Started.UseVisualStyleBackColor = true;
            // 
            // cb_Hasbeen
            // 
            this.cb_Hasbeen.Checked = true;
            this.cb_Hasbeen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_Hasbeen.Location = new System.Drawing.Point(7, 134);
            this.cb_Hasbeen.Name = "cb_Hasbeen";
            this.cb_Hasbeen.Size = new System.Drawing.Size(142, 23);
            this.cb_Hasbeen.TabIndex = 10;
            this.cb_Hasbeen.Text = "Toteutunut";
            this.cb_Hasbeen.UseVisualStyleBackColor = true;
            // 
            // cb_yleisestyyppi
            // 
            this.cb_yleisestyyppi.Location = new System.Drawing.Point(561, 134);
            this.cb_yleisestyyppi.Name = "cb_yleisestyyppi";
            this.cb_yleisestyyppi.Size = new System.Drawing.Size(241, 23);
            this.cb_yleisestyyppi.TabIndex = 13;
            this.cb_yleisestyyppi.Text = "Näytä päättyneet";
            this.cb_yleisestyyppi.UseVisualStyleBackColor = true;
            // 
            // txtSearch4
            // 
            this.txtSearch4.BackColor = System.Drawing.Color.White;
            this.txtSearch4.DefaultValue = double.NaN;
            this.txtSearch4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch4.Location = new System.Drawing.Point(748, 106);
            this.txtSearch4.Name = "txtSearch4";
            this.txtSearch4.pColor = System.Drawing.Color.White;
            this.txtSearch4.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch4.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtSearch4.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch4.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtSearch4.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch4.pText1 = "";
            this.txtSearch4.pText2 = "";
            this.txtSearch4.pText3 = "";
            this.txtSearch4.pType = TEditType.etText;
            this.txtSearch4.Size = new System.Drawing.Size(241, 22);
            this.txtSearch4.TabIndex = 9;
            this.txtSearch4.Value = "";
            // 
            // lblSearch4
            // 
            this.lblSearch4.AutoSize = true;
            this.lblSearch4.Int1 = 0;
            this.lblSearch4.Location = new System.Drawing.Point(748, 86);
            this.lblSearch4.Name = "lblSearch4";
            this.lblSearch4.pText1 = "";
            this.lblSearch4.pText2 = "";
            this.lblSearch4.pText3 = "";
            this.lblSearch4.Size = new System.Drawing.Size(137, 18);
            this.lblSearch4.TabIndex = 32;
            this.lblSearch4.Text = "Varaaja";
            this.lblSearch4.UseCompatibleTextRendering = true;
            // 
            // txtSearch3
            // 
            this.txtSearch3.BackColor = System.Drawing.Color.White;
            this.txtSearch3.DefaultValue = double.NaN;
            this.txtSearch3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch3.Location = new System.Drawing.Point(501, 106);
            this.txtSearch3.Name = "txtSearch3";
            this.txtSearch3.pColor = System.Drawing.Color.White;
            this.txtSearch3.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch3.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtSearch3.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch3.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtSearch3.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch3.pText1 = "";
            this.txtSearch3.pText2 = "";
            this.txtSearch3.pText3 = "";
            this.txtSearch3.pType = TEditType.etText;
            this.txtSearch3.Size = new System.Drawing.Size(241, 22);
            this.txtSearch3.TabIndex = 8;
            this.txtSearch3.Value = "";
            // 
            // lblSearch3
            // 
            this.lblSearch3.AutoSize = true;
            this.lblSearch3.Int1 = 0;
            this.lblSearch3.Location = new System.Drawing.Point(501, 86);
            this.lblSearch3.Name = "lblSearch3";
            this.lblSearch3.pText1 = "";
            this.lblSearch3.pText2 = "";
            this.lblSearch3.pText3 = "";
            this.lblSearch3.Size = new System.Drawing.Size(88, 18);
            this.lblSearch3.TabIndex = 30;
            this.lblSearch3.Text = "Yritys";
            this.lblSearch3.UseCompatibleTextRendering = true;
            // 
            // txtSearch2
            // 
            this.txtSearch2.BackColor = System.Drawing.Color.White;
            this.txtSearch2.DefaultValue = double.NaN;
            this.txtSearch2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch2.Location = new System.Drawing.Point(254, 106);
            this.txtSearch2.Name = "txtSearch2";
            this.txtSearch2.pColor = System.Drawing.Color.White;
            this.txtSearch2.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtSearch2.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch2.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtSearch2.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch2.pText1 = "";
            this.txtSearch2.pText2 = "";
            this.txtSearch2.pText3 = "";
            this.txtSearch2.pType = TEditType.etText;
            this.txtSearch2.Size = new System.Drawing.Size(241, 22);
            this.txtSearch2.TabIndex = 7;
            this.txtSearch2.Value = "";
            // 
            // txtSearch1
            // 
            this.txtSearch1.BackColor = System.Drawing.Color.White;
            this.txtSearch1.DefaultValue = double.NaN;
            this.txtSearch1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch1.Location = new System.Drawing.Point(7, 106);
            this.txtSearch1.Name = "txtSearch1";
            this.txtSearch1.pColor = System.Drawing.Color.White;
            this.txtSearch1.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtSearch1.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch1.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtSearch1.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch1.pText1 = "";
            this.txtSearch1.pText2 = "";
            this.txtSearch1.pText3 = "";
            this.txtSearch1.pType = TEditType.etText;
            this.txtSearch1.Size = new System.Drawing.Size(241, 22);
            this.txtSearch1.TabIndex = 6;
            this.txtSearch1.Value = "";
            // 
            // lblSearch2
            // 
            this.lblSearch2.AutoSize = true;
            this.lblSearch2.Int1 = 0;
            this.lblSearch2.Location = new System.Drawing.Point(254, 86);
            this.lblSearch2.Name = "lblSearch2";
            this.lblSearch2.pText1 = "";
            this.lblSearch2.pText2 = "";
            this.lblSearch2.pText3 = "";
            this.lblSearch2.Size = new System.Drawing.Size(77, 18);
            this.lblSearch2.TabIndex = 28;
            this.lblSearch2.Text = "Vastaanottaja";
            this.lblSearch2.UseCompatibleTextRendering = true;
            // 
            // lblSearch1
            // 
            this.lblSearch1.AutoSize = true;
            this.lblSearch1.Int1 = 0;
            this.lblSearch1.Location = new System.Drawing.Point(7, 86);
            this.lblSearch1.Name = "lblSearch1";
            this.lblSearch1.pText1 = "";
            this.lblSearch1.pText2 = "";
            this.lblSearch1.pText3 = "";
            this.lblSearch1.Size = new System.Drawing.Size(93, 18);
            this.lblSearch1.TabIndex = 27;
            this.lblSearch1.Text = "Tapahtuma";
            this.lblSearch1.UseCompatibleTextRendering = true;
            // 
            // lblDash2
            // 
            this.lblDash2.AutoSize = true;
            this.lblDash2.Int1 = 0;
            this.lblDash2.Location = new System.Drawing.Point(393, 57);
            this.lblDash2.Name = "lblDash2";
            this.lblDash2.pText1 = "";
            this.lblDash2.pText2 = "";
            this.lblDash2.pText3 = "";
            this.lblDash2.Size = new System.Drawing.Size(9, 18);
            this.lblDash2.TabIndex = 26;
            this.lblDash2.Text = "-";
            this.lblDash2.UseCompatibleTextRendering = true;
            // 
            // lblDash1
            // 
            this.lblDash1.AutoSize = true;
            this.lblDash1.Int1 = 0;
            this.lblDash1.Location = new System.Drawing.Point(123, 57);
            this.lblDash1.Name = "lblDash1";
            this.lblDash1.pText1 = "";
            this.lblDash1.pText2 = "";
            this.lblDash1.pText3 = "";
            this.lblDash1.Size = new System.Drawing.Size(9, 18);
            this.lblDash1.TabIndex = 25;
            this.lblDash1.Text = "-";
            this.lblDash1.UseCompatibleTextRendering = true;
            // 
            // dtpDateEnd2
            // 
            this.dtpDateEnd2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateEnd2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateEnd2.Location = new System.Drawing.Point(408, 53);
            this.dtpDateEnd2.Name = "dtpDateEnd2";
            this.dtpDateEnd2.Size = new System.Drawing.Size(110, 22);
            this.dtpDateEnd2.TabIndex = 3;
            this.dtpDateEnd2.UseShortTimeFormat = false;
            this.dtpDateEnd2.Value = -1;
            // 
            // dtpDateBegin2
            // 
            this.dtpDateBegin2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateBegin2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateBegin2.Location = new System.Drawing.Point(138, 53);
            this.dtpDateBegin2.Name = "dtpDateBegin2";
            this.dtpDateBegin2.Size = new System.Drawing.Size(110, 22);
            this.dtpDateBegin2.TabIndex = 1;
            this.dtpDateBegin2.UseShortTimeFormat = false;
            this.dtpDateBegin2.Value = -1;
            // 
            // dtpDateEnd1
            // 
            this.dtpDateEnd1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateEnd1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateEnd1.Location = new System.Drawing.Point(277, 53);
            this.dtpDateEnd1.Name = "dtpDateEnd1";
            this.dtpDateEnd1.Size = new System.Drawing.Size(110, 22);
            this.dtpDateEnd1.TabIndex = 2;
            this.dtpDateEnd1.UseShortTimeFormat = false;
            this.dtpDateEnd1.Value = -1;
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Int1 = 0;
            this.lblDateEnd.Location = new System.Drawing.Point(277, 35);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.pText1 = "";
            this.lblDateEnd.pText2 = "";
            this.lblDateEnd.pText3 = "";
            this.lblDateEnd.Size = new System.Drawing.Size(62, 18);
            this.lblDateEnd.TabIndex = 22;
            this.lblDateEnd.Text = "Loppupäivä";
            this.lblDateEnd.UseCompatibleTextRendering = true;
            // 
            // dtpDateBegin1
            // 
            this.dtpDateBegin1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateBegin1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateBegin1.Location = new System.Drawing.Point(7, 53);
            this.dtpDateBegin1.Name = "dtpDateBegin1";
            this.dtpDateBegin1.Size = new System.Drawing.Size(110, 22);
            this.dtpDateBegin1.TabIndex = 0;
            this.dtpDateBegin1.UseShortTimeFormat = false;
            this.dtpDateBegin1.Value = -1;
            // 
            // lblDateBegin
            // 
            this.lblDateBegin.AutoSize = true;
            this.lblDateBegin.Int1 = 0;
            this.lblDateBegin.Location = new System.Drawing.Point(7, 35);
            this.lblDateBegin.Name = "lblDateBegin";
            this.lblDateBegin.pText1 = "";
            this.lblDateBegin.pText2 = "";
            this.lblDateBegin.pText3 = "";
            this.lblDateBegin.Size = new System.Drawing.Size(66, 18);
            this.lblDateBegin.TabIndex = 21;
            this.lblDateBegin.Text = "Alkupäivä";
            this.lblDateBegin.UseCompatibleTextRendering = true;
            // 
            // frmHavsEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1102, 627);
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmHavsEvent";
            this.Text = "Hotellitapahtumat";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmContactLog_FormClosing);
            this.Load += new System.EventHandler(this.frmHavsEvent_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmContactLog_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSpecial)).EndInit();
            this.groupSearch.ResumeLayout(false);
            this.groupSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
