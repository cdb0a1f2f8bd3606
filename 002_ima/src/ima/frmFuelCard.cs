/*
 * Shows fuel cards in a read-only grid, joined with the vehicle registration and driver name, with
 * a text filter on a chosen column and insert, edit, delete and refresh commands. Loading the form
 * calls UpdateGrid(-1), which queries the database, translates card state values, binds the grid,
 * reapplies the filter, refills the column combo and enables buttons by page rights. Insert and
 * edit both open dlgVehFuelCard; edit first checks and takes a record lock, and the finally block
 * unlocks, restores SyncGrid and disposes the dialog. Delete marks the row deleted after
 * confirmation and reloads. Grid settings are saved on closing under the form name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using DatabaseUtils;
using Utils;

namespace ima
{
    public partial class frmFuelCard : Repository.frmChildBase
    {
        // The tables and columns of the fuel card list. dbEmployees' pkName_1..3 are what
        // Functions.EmployeeNameSQL takes (table alias, result column, column prefix).
        private static class Dictionary
        {
            /// <summary>
            /// pkID is the key column name given to the grid's Setup and Locate and to the delete
            /// call, so the grid's CurrentID values are FCa_ID values.
            /// </summary>
            public static class dbFuelCardBase
            {
                public const string Name = "VehFuelCard";
                public const string pkID = "FCa_ID";
                public const string FCa_Card_ID = "FCa_Card_ID";
                public const string FCa_Card_Expire = "FCa_Card_Expire";
                public const string FCa_Card_State = "FCa_Card_State";
                public const string sID_Veh_Periph = "FCa_ID_Veh_Periph";
                public const string sID_Car_DriverEmpl = "FCa_ID_Car_DriverEmpl";
                /// <summary>
                /// These two names are passed as the third and fourth arguments of
                /// DBUtils.SetRecordAsDeleted, together with the current user's ID.
                /// </summary>
                public const string UserDelete = "FCa_Deleted";
                public const string DateTimeDelete = "FCa_DeletedBy";
            }
            /// <summary>
            /// Names here are qualified with the table name because the query lists three tables in
            /// FROM and joins them in WHERE.
            /// </summary>
            public static class dbVehPeriphConstruction
            {
                public const string Name = "VehPeriph";
                public const string pkID = "VehPeriph.Veh_ID";
                public const string pkVeh_RegNum = "VehPeriph.Veh_RegNum";
            }
            public static class dbEmployees
            {
                public const string Name = "Employee";
                public const string pkID = "Employee.Empl_ID";
                public const string pkName_1 = "Employee";
                public const string pkName_2 = "Employee";
                public const string pkName_3 = "Empl_";
            }
        }
        #region Controls

        private pComponents.pToolStrip tsTop;
        private System.Windows.Forms.ToolStripButton tsbInsert;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbPrintGrid;
        private pComponents.pMenuStrip pMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem mnuI_o;
        private System.Windows.Forms.ToolStripMenuItem mnuI_p;
        private System.Windows.Forms.ToolStripMenuItem mnuI_h;
        private pComponents.pPanel pMainPanel;
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridView;
        private pComponents.pPanel pHorzFixer1;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pLabel lblFilterValue;
        private pComponents.pLabel lblFilterColumn;
        private pComponents.pTextBox txtFilterValue;
        private pComponents.pComboBox cmbFilterColumns;
        private pComponents.pButton btnKillFilter;
        private pComponents.pButton btnDefaultFilter;
        #endregion Controls

        #region Constructors

        /// <summary>
        /// Language is set after InitializeComponent, which assigns it null; no data is loaded
        /// until the Load event fires.
        /// </summary>
        public frmFuelCard()
        {
            InitializeComponent();

            pDBGridView.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(tsTop);

            
        }

        #endregion Constructors

        #region Events

        #region Menu

        /// <summary>
        /// Bound to the F3 item of the hidden menu strip, so the shortcut jumps straight to the
        /// filter text box.
        /// </summary>
        private void mnuMainAdditional_Click(object sender, EventArgs e)
        {
            txtFilterValue.Focus();
        }

        #endregion Menu

        #region Row Commands

        /// <summary>
        /// idToGoTo of -1 skips positioning; any other value locates the row with that key, e.g.
        /// the current row on refresh or the dialog's recID after a save.
        /// </summary>
        private void UpdateGrid(int idToGoTo)
        {
            // The WHERE conditions act as inner joins, so a card whose vehicle or driver row has
            // no match is not listed.
            Utils.Definitions.TDataSetStruct dsData = DBUtils.GetDataSet(" " +
                "SELECT " + Dictionary.dbFuelCardBase.pkID + " as colID, " +
                "CAST(" + Dictionary.dbFuelCardBase.FCa_Card_ID + " as CHAR (1) CHARACTER SET utf8 COLLATE utf8_slovak_ci) as [Číslo karty], " +
                Dictionary.dbFuelCardBase.FCa_Card_Expire + ", " +
                Dictionary.dbFuelCardBase.FCa_Card_State + ", " +
                Functions.EmployeeNameSQL(Dictionary.dbEmployees.pkName_1, Dictionary.dbEmployees.pkName_2, Dictionary.dbEmployees.pkName_3) + ", " +
                "CAST(" + Dictionary.dbVehPeriphConstruction.pkVeh_RegNum + " as CHAR (1) CHARACTER SET utf8 COLLATE utf8_slovak_ci) as [Spz] " +
                "from  " +
                Dictionary.dbFuelCardBase.Name + ", " +
                Dictionary.dbVehPeriphConstruction.Name + ", " + 
                Dictionary.dbEmployees.Name + " " +
                "WHERE " +
                "(" + Dictionary.dbFuelCardBase.sID_Veh_Periph + "=" + Dictionary.dbVehPeriphConstruction.pkID + ") " +
                " and (" + Dictionary.dbFuelCardBase.sID_Car_DriverEmpl + "=" + Dictionary.dbEmployees.pkID + ")" +
                ";");

            // A Result of 0 means success; any other value leaves the grid as it was and only logs
            // the message, while the buttons below are still updated.
            if (dsData.BasePackage.Result == 0)
            {
                // Uses the form name as key, the same key SaveGridProperties uses on closing.
                GridFunctions.GetGridProperties(pDBGridView, this.Name);

                // The numeric state is turned into an enum value, then its name is translated;
                // this happens before Setup so the grid receives the text.
                foreach (DataRow row in dsData.dataSet.Tables[0].Rows)
                {
                    row["FCa_Card_State"] = pLanguageClass.lngMain.TranslateOneValue(((SysEnums.seFuelCardBase_getEnumValue(Convert.ToInt32(row["FCa_Card_State"]))).ToString()));
                }

                pDBGridView.Setup(dsData.dataSet, Dictionary.dbFuelCardBase.pkID, GV.gv.UserData.HeadersMultiline);
                // Reapplies the current filter text to the newly bound rows, so a reload keeps
                // what the user typed.
                UpdFilter(null, null);

                // Refilled after binding because the combo is built from the grid's columns.
                GridFunctions.PopulateFilterCombo(pDBGridView, cmbFilterColumns);

                if (idToGoTo != -1)
                    pDBGridView.Locate(Dictionary.dbFuelCardBase.pkID, idToGoTo);
            }
            else
                FileUtils.WriteInLogIMA("FuelCard fehler - " + dsData.BasePackage.LogMessage);

            // Edit and delete also need at least one row, since both act on CurrentID.
            tsbInsert.Enabled = GV.gv.pageRight.canInsert;
            tsbEdit.Enabled = GV.gv.pageRight.canEdit && (pDBGridView.Rows.Count > 0);
            tsbDelete.Enabled = GV.gv.pageRight.canDelete && (pDBGridView.Rows.Count > 0);

            pDBGridView.Focus();
        }

        #endregion Row Commands

        #region Events

        /// <summary>
        /// Wired to Load in the designer; the first load positions on no row.
        /// </summary>
        private void PARENT_FormShown(object sender, EventArgs e)
        {
            UpdateGrid(-1);
        }

        /// <summary>
        /// Saved under this.Name, the key read back in UpdateGrid and mnuP_d_Click.
        /// </summary>
        private void MAIN_FormClosing(object sender, FormClosingEventArgs e)
        {
            // uloz nastavenia GRIDu
            GridFunctions.SaveGridProperties(pDBGridView, this.Name);
        }

        /// <summary>
        /// Raised by the grid's column properties menu; the combo is refilled because it lists the
        /// grid's columns.
        /// </summary>
        private void mnuP_d_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(pDBGridView, this.Name);
            GridFunctions.PopulateFilterCombo(pDBGridView, cmbFilterColumns);
        }

        #region Misc Commands

        /// <summary>
        /// Returns silently when the current row is locked; otherwise asks for confirmation, marks
        /// the row deleted with the user's ID and reloads without positioning.
        /// </summary>
        private void mnuM_c_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked(Dictionary.dbFuelCardBase.Name, pDBGridView.CurrentID))
                return;


            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int result = DBUtils.SetRecordAsDeleted(Dictionary.dbFuelCardBase.Name, Dictionary.dbFuelCardBase.pkID, Dictionary.dbFuelCardBase.UserDelete, Dictionary.dbFuelCardBase.DateTimeDelete, GV.gv.UserData.ID.ToString() , pDBGridView.CurrentID);
                
                UpdateGrid(-1);
          }
        }

        /// <summary>
        /// Passing CurrentID keeps the cursor on the same card after the reload.
        /// </summary>
        private void mnuM_r_Click(object sender, EventArgs e)
        {
            UpdateGrid(pDBGridView.CurrentID);
        }

        /// <summary>
        /// Handles CellClick; only a header click (RowIndex -1) selects a filter column, by index,
        /// so the combo items are taken to follow grid column order.
        /// </summary>
        private void pGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex > -1 && e.ColumnIndex < pDBGridView.ColumnCount)
                cmbFilterColumns.SelectedIndex = e.ColumnIndex;
        }

        /// <summary>
        /// Runs on every keystroke in the filter box and after each reload; the combo's display
        /// text is mapped to the column's database name before the filter string is built.
        /// </summary>
        private void UpdFilter(object sender, EventArgs e)
        {
            pDBGridView.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(pDBGridView, cmbFilterColumns.Text), txtFilterValue.Text), true);
        }

        /// <summary>
        /// Serves both insert and edit: only sender == tsbEdit takes the edit path. Insert passes
        /// recID -1 to Setup; edit checks the lock, locks and passes CurrentID. A return inside try
        /// still runs finally, so SyncGrid is restored and the dialog disposed.
        /// </summary>
        private void mnuM_i_Click(object sender, EventArgs e)
        {
            string TableName = Dictionary.dbFuelCardBase.Name;
            dlgVehFuelCard dl = new dlgVehFuelCard();
            try
            {
                SyncGrid = false;
                int recID = -1;
                if (sender == tsbEdit)
                {
                    if (Locking.IsRecordLocked(TableName, pDBGridView.CurrentID))
                        return;

                    bool locked = Locking.LockRecord(TableName, pDBGridView.CurrentID);

                    recID = pDBGridView.CurrentID;
                }

                // A nonzero Setup result shows the insert error and the dialog is never shown.
                if (dl.Setup(recID, -1, -1) == 0)
                {
                    
                    DialogResult dr = dl.ShowDialog();
                    
                    // On OK the grid reloads and moves to dl.recID; on cancel nothing is reloaded.
                    if (dl.DialogResult == DialogResult.OK)
                    {
                        // locatni recID
                        UpdateGrid(dl.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any exception shows a generic message and logs its text; it is not rethrown.
                DialogResult ret = gf.pMessage("Nastala chyba ", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("ErrorFuelCard - " + ex.Message);
            }
            finally
            {
                // odomkni
                Locking.UnlockOwnRecord(TableName, pDBGridView.CurrentID);
                SyncGrid = true;
                dl.Dispose();
            }
        }

        /// <summary>
        /// A double-click on a data row behaves like the edit button by passing tsbEdit as sender;
        /// header double-clicks (RowIndex -1) and users without edit rights do nothing.
        /// </summary>
        private void pGrid_DblClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GV.gv.pageRight.canEdit && (e.RowIndex > -1))
                mnuM_i_Click(tsbEdit, null);
        }
        #endregion Misc Commands

        #endregion Events

        #region IDisposable Members

        /// <summary>
        /// Disposes the designer's component container, if created, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion IDisposable Members
        #endregion Events
    }
}
