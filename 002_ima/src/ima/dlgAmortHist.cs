/*
 * Shows one fixed asset's booking history in a grid and lets the user add to it or take its latest
 * entry back. Setup stores the asset id in FaID and calls LoadList, which reads the asset's
 * fa_history rows oldest first, fills the computed columns in one pass and hands the set to the
 * grid. The actions run amortizations inside a transaction, pass rows to
 * Depreciation.InsertMixedJL, open the value-change and derecognition dialogs, or delete the
 * latest row and then recompute the fa columns that depend on it with the SQL in PreSetLoad; a
 * successful change is followed by a LoadList call to show it. The JLTYPE codes in
 * pEnumsFixedAssets and pSection tie together the query, the list's running sums, the cell colors
 * and the delete rules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using pCommon;
using pComponents;
using System.Drawing;
using System.Data.Common;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Dialog over one asset chosen by Setup; the grid and toolbar are built in
    /// InitializeComponent, which also wires their events to the handlers below.
    /// </summary>
    public class dlgAmortHist : dlgBase
    {
        #region Components
        private pPanel pPanel2;
        private pDBGridViewSpecial_Ima2 dgrList;
        private pPanel pPanel5;
        private pTableLayoutPanel pTableLayoutPanel1;
        private pPanel pPanel7;
        private pLabel pLabel1;
        private pCollapsePanel pCollapsePanel1;
        private pSpecialDateTimePicker dtp;
        private pLabel pLabel4;
        private pToolStrip pToolStrip1;
        private ToolStripButton tsbAmortAccount;
        private ToolStripButton tsbAmortTax;
        private ToolStripButton tsbAmortTaxNew;
        private ToolStripButton tsbUndo;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbNew;
        private ToolStripButton tsbRefresh;
        private ToolStripButton tsbPrint;
        private pLabel lblText;
        #endregion Components
        #region Constructors

        /// <summary>
        /// The language settings are applied after InitializeComponent, because the grid and tool
        /// strip exist only once it has run.
        /// </summary>
        public dlgAmortHist()
        {
            InitializeComponent();
            dgrList.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip1);
        }
        #endregion Constructors

        #region Variables
        /// <summary>
        /// Id of the asset whose history is shown. It stays -1 until Setup runs, and the asset
        /// queries append or format it in, so Setup must come before any handler.
        /// </summary>
        private int FaID = -1;
        private System.ComponentModel.IContainer components = null;
        #endregion Variables

        #region Tables, queries and texts
        // An asset's history: fa_history, one row per booking of the asset (fa), JLTYPE its kind.
        static class pRecords
        {
            public static class tRecords
            {
                /// <summary>
                /// Used both as DataRow keys and as grid column names, so they must match the
                /// aliases in lFixedAsset_GetHistory.
                /// </summary>
                public const string ID = "ID", JLTYPE = "JLTYPE", Description = "Description", DebitValue = "DebitValue";
            }
            public static class tRecords2
            {
                public const string DebitValue = "DebitValue", FinYear = "FinYear";
            }
        }

        // The columns the list computes (the adjustments summed since the last yearly amortization, and the
        // running book value) and the ones it reads besides the record's.
        static class pFabNewFields
        {
            public const string AdjustValue = "AdjustValue", AdjustAcum = "AdjustAcum", CompareValue = "CompareValue",
                ManualAdjustValue = "ManualAdjustValue", ManualAdjustAcum = "ManualAdjustAcum", ManualCompareValue = "ManualCompareValue",
                ChangeDescription = "ChangeDescription", Value = "Value";
        }

        // The kinds of history rows (fa_history.JLTYPE).
        static class pEnumsFixedAssets
        {
            /// <summary>
            /// These values match the integers stored in JLTYPE; LoadList switches on them after
            /// converting the cell.
            /// </summary>
            public enum RECTYPE
            {
                AMORT = 1,
                AMORT_TAX = 2,
                AMORT_ADJ = 3,
                AMORT_MANUAL_ADJ = 4,
                VALUE_ADD = 5,
                VALUE_CHANGE = 6,
                VALUE_CHANGE_DER = 7
            }
        }

        // The same kinds as text, as the grid's JLTYPE cells hold them: accounting and tax amortization, the
        // accounting adjustment, its manual correction and the tax one, a value added and a derecognition.
        static class pSection
        {
            /// <summary>
            /// These are compared with JLTYPE.ToString(), so a cell holding 1 matches AAMORT. Kind
            /// 8 has no RECTYPE member, so LoadList gives such rows only the running Value.
            /// </summary>
            public const string AAMORT = "1", AAMORTTAX = "2", ARBVE = "3", ARAMORT = "4", SMALL = "5", SMALL_D = "7", ARAMORTTAX = "8";
        }

        static class pFixedAssets
        {
            public static class tZZZFixedAssets
            {
                /// <summary>
                /// Parameter name inside lFixedAsset2; the command's parameter must carry this same
                /// name.
                /// </summary>
                public const string LASTCHANGEWHO = "@LastChangeWho";
            }
        }

        static class pEntity
        {
            public static class tInvoiceComm
            {
                /// <summary>
                /// Column read from the result of lFixedAsset9.
                /// </summary>
                public const string Name = "last_amort_d";
            }
        }

        static class UIConstants
        {
            /// <summary>
            /// DgrList_pBeforeCellPainting uses this as the background of grid columns 4 to 6, and
            /// TaxColumnsColor as the background of columns 7 to 9.
            /// </summary>
            public static readonly Color AccountingColumnsColor = Color.FromArgb(235, 242, 255);
            public static readonly Color TaxColumnsColor = Color.FromArgb(255, 245, 230);
            /// <summary>
            /// dgrList_CellPainting draws this in the row header of kind 3 rows; it is read from
            /// resources on every access.
            /// </summary>
            public static Image AmortizationImage { get { return global::ima.Properties.Resources.calc; } }
        }

        /// <summary>
        /// SQL texts. Those ending in "= " get an id appended by the caller; lFixedAsset_GetHistory
        /// takes the id through string.Format.
        /// </summary>
        static class PreSetLoad
        {
            // The history of an asset ({0}), oldest first; the figures of columns 4-6 are the accounting ones,
            // 7-9 the tax ones, the computed columns are filled by the list.
            public const string lFixedAsset_GetHistory = "SELECT h.ID, h.JLTYPE, h.RecDate, h.Description, h.DebitValue," +
                " CAST(0 AS DECIMAL(18,2)) AS AdjustAcum, CAST(0 AS DECIMAL(18,2)) AS CompareValue, h.TaxValue," +
                " CAST(0 AS DECIMAL(18,2)) AS ManualAdjustAcum, CAST(0 AS DECIMAL(18,2)) AS ManualCompareValue," +
                " CAST(0 AS DECIMAL(18,2)) AS Value, h.FinYear, h.AdjustValue, h.ManualAdjustValue, h.ChangeDescription" +
                " FROM fa_history h WHERE h.fa_id = {0} ORDER BY h.RecDate, h.ID";
            // The rows of an asset (its id appended) to book again.
            public const string lFixedAsset1 = "SELECT * FROM fa_history WHERE fa_id = ";
            // Who changed the asset last (its id appended).
            public const string lFixedAsset2 = "UPDATE fa SET last_change_who = @LastChangeWho WHERE id = ";
            // The latest row of an asset first (its id appended).
            public const string lFixedAsset3 = "SELECT h.ID FROM fa_history h WHERE NOT EXISTS (SELECT 1 FROM fa_history n WHERE n.fa_id = h.fa_id" +
                " AND (n.RecDate > h.RecDate OR (n.RecDate = h.RecDate AND n.ID > h.ID))) AND h.fa_id = ";
            // A row (its id appended).
            public const string lFixedAsset4 = "DELETE FROM fa_history WHERE ID = ";
            // After an accounting amortization is deleted: the asset's last amortization date and book value.
            public const string lFixedAsset5 = SetLastAmort + ", " + SetBookValue + " WHERE id = ";
            // After a tax amortization is deleted: the asset's tax book value.
            public const string lFixedAsset6 = "UPDATE fa SET " + TaxBookValue + " WHERE id = ";
            // After a manual correction of the accounting amortization is deleted: the book value.
            public const string lFixedAsset7 = "UPDATE fa SET " + BookValue + " WHERE id = ";
            // After a tax correction is deleted: the tax book value.
            public const string lFixedAsset8 = "UPDATE fa SET " + TaxBookValue + " WHERE id = ";
            // The asset's last amortization date (its id appended).
            public const string lFixedAsset9 = "SELECT last_amort_d FROM fa WHERE id = ";
            // After a derecognition is deleted: the asset is in use again, with its book value.
            public const string lFixedAsset10 = "UPDATE fa SET exit_d = NULL, " + BookValue + " WHERE id = ";

            /// <summary>
            /// MAX over no rows gives NULL. Deleting the only yearly amortization therefore leaves
            /// last_amort_d NULL; otherwise it falls back to the latest kind 1 row left.
            /// </summary>
            const string SetLastAmort = "UPDATE fa SET last_amort_d = (SELECT MAX(h.RecDate) FROM fa_history h WHERE h.fa_id = fa.id AND h.JLTYPE = 1)";
            /// <summary>
            /// lFixedAsset5 joins this to SetLastAmort with a comma, which makes one UPDATE that
            /// sets both columns. A const may refer to one declared later.
            /// </summary>
            const string SetBookValue = BookValue;
            // The book value: the running value of the list (yearly amortizations, values added, derecognitions).
            const string BookValue = "book_val_eur = IFNULL((SELECT SUM(h.DebitValue) FROM fa_history h WHERE h.fa_id = fa.id AND h.JLTYPE IN (1, 5, 7)), 0)";
            /// <summary>
            /// Tax counterpart of BookValue: it sums TaxValue over kinds 2 and 8 and gives 0 when
            /// there are none. lFixedAsset6 and lFixedAsset8 share it.
            /// </summary>
            const string TaxBookValue = "tax_amt_book_eur = IFNULL((SELECT SUM(h.TaxValue) FROM fa_history h WHERE h.fa_id = fa.id AND h.JLTYPE IN (2, 8)), 0)";
        }

        /// <summary>
        /// Message texts that are shown through gf.pMessage or written to the log; cAMORTHIST is
        /// translated before it is displayed.
        /// </summary>
        static class PreSetText
        {
            public const string cAMORTHIST = "Amortization history from";
            public const string cError_Message = "dlgAmortHist: ";
            public const string cMess_Insert_Year = "Give the date of the amortization.";
            public const string cMess_WrongDate = "The date must be in the current year at the latest.";
            public const string cMess_RefreshRows = "Run the accounting and tax amortization up to this date?";
            public const string cMess_Err_Depre = "The amortization could not be run.";
            public const string cMess_Delete_Select = "Book the history of the asset again?";
            public const string cMess_Err_Value = "dlgAmortHist history: ";
            public const string cError_Get_History = "The history of the asset could not be read.";
            public const string cMess_Delete_Only_Last = "Only the latest entry can be deleted.";
            public const string cMess_YearIsClosed = "The year of the entry is closed.";
            public const string cMess_Delete_Adjustment = "An adjustment entry cannot be deleted here.";
            public const string cMess_Delete_Only = "Delete the entry?";
        }
        #endregion

        #region Methods

        /// <summary>
        /// Must run before the dialog is shown. It sets FaID, puts the asset name in the panel
        /// title and sets the date picker; the later assignment, business-year begin plus one year
        /// minus one day, is the value kept. It then loads the list.
        /// </summary>
        public void Setup(int faid, string FAName)
        {
            FaID = faid;
            pCollapsePanel1.Title = FAName;
            dtp.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year + 1, 1, 1).AddDays(-1));
            dtp.Value = gf.DateToInt(FinFunc.BusinessYearBegin().AddYears(1).AddDays(-1));
            lblText.Text = pLanguageClass.lngMain.TranslateOneValue(PreSetText.cAMORTHIST) + ": " + gf.IntToDateS(gf.DateToInt(FinFunc.BusinessYearBegin()));
            LoadList();
        }

        /// <summary>
        /// Fills the computed columns in one pass over the rows, oldest first. Value is the running
        /// book value, the sum of DebitValue over kinds 1, 5 and 7 so far, which matches the
        /// BookValue SQL; AdjustAcum and ManualAdjustAcum sum the adjustments since the last yearly
        /// amortization. When pID is not -1, it is the ID of the row to select after loading. A
        /// failed read is only logged, so the grid keeps what it showed.
        /// </summary>
        private void LoadList(int pID = -1)
        {
            TDataSetStruct dss = DBUtils.GetDataSet(string.Format(PreSetLoad.lFixedAsset_GetHistory, FaID));
            if (dss.BasePackage.Result == 0)
            {
                // Example: a value added with DebitValue 1000 gives Value 1000. A yearly
                // amortization of -200 resets both sums and gives 800. An adjustment with
                // AdjustValue 30 and DebitValue 50 then gives AdjustAcum 30, CompareValue 20 and
                // Value still 800.
                decimal vAcum = 0, vManualAcum = 0, value = 0;
                foreach (DataRow dr in dss.dataSet.Tables[0].Rows)
                {
                    // A JLTYPE that is DBNull or not numeric throws in Convert and leaves -1,
                    // which no case matches; such a row still gets the running Value.
                    int RecSource = -1;
                    try
                    {
                        RecSource = Convert.ToInt32(dr[pRecords.tRecords.JLTYPE]);
                    }
                    catch { }
                    switch (RecSource) 
                    {
                        case (int)pEnumsFixedAssets.RECTYPE.AMORT:
                            // A yearly amortization starts a new period, so both adjustment sums
                            // restart at zero before later rows add to them.
                            vAcum = 0;
                            vManualAcum = 0;
                            dr[pRecords.tRecords.Description] = pLanguageClass.lngMain.TranslateOneValue("Yearly amortization process");
                            value += FinFunc.GetObjValDecimal(dr[pRecords.tRecords2.DebitValue], 0);
                            break;
                        case (int)pEnumsFixedAssets.RECTYPE.AMORT_ADJ:
                            vAcum += FinFunc.GetObjValDecimal(dr[pFabNewFields.AdjustValue], 0);
                            dr[pFabNewFields.AdjustAcum] = vAcum;
                            dr[pFabNewFields.CompareValue] = (FinFunc.GetObjValDecimal(dr[pRecords.tRecords2.DebitValue], 0) - vAcum);
                            dr[pRecords.tRecords.Description] = pLanguageClass.lngMain.TranslateOneValue("Accounting amortization adjustment");
                            break;
                        case (int)pEnumsFixedAssets.RECTYPE.AMORT_MANUAL_ADJ:
                            vManualAcum += FinFunc.GetObjValDecimal(dr[pFabNewFields.ManualAdjustValue], 0);
                            dr[pFabNewFields.ManualAdjustAcum] = vManualAcum;
                            dr[pFabNewFields.ManualCompareValue] = (FinFunc.GetObjValDecimal(dr[pRecords.tRecords2.DebitValue], 0) - vManualAcum);
                            dr[pRecords.tRecords.Description] = pLanguageClass.lngMain.TranslateOneValue("Accounting amortization manual adjustment");
                            break;
                        case (int)pEnumsFixedAssets.RECTYPE.VALUE_ADD:
                            dr[pRecords.tRecords.Description] = dr[pFabNewFields.ChangeDescription];
                            value += FinFunc.GetObjValDecimal(dr[pRecords.tRecords2.DebitValue], 0);
                            break;
                        // Tax rows and value changes only get a description and leave Value
                        // unchanged, just as BookValue leaves out kinds 2 and 6.
                        case (int)pEnumsFixedAssets.RECTYPE.AMORT_TAX:
                            dr[pRecords.tRecords.Description] = "Tax amortization process";
                            break;
                        case (int)pEnumsFixedAssets.RECTYPE.VALUE_CHANGE:
                            dr[pRecords.tRecords.Description] = "Value change";
                            break;
                        case (int)pEnumsFixedAssets.RECTYPE.VALUE_CHANGE_DER:
                            dr[pRecords.tRecords.Description] = "Derecognition";
                            value += FinFunc.GetObjValDecimal(dr[pRecords.tRecords2.DebitValue], 0);
                            break;
                    }
                    // Value is written for every row, including kinds without a case, so each row
                    // shows the book value after it.
                    dr[pFabNewFields.Value] = value;
                }
                // The layout saved under the form's name is applied before Setup binds the data.
                GridFunctions.GetGridProperties(dgrList, this.Name);
                dgrList.Setup(dss.dataSet, pRecords.tRecords.ID, GV.gv.UserData.HeadersMultiline);
                // Keeps the cursor on the given row after reloading.
                if (pID != -1) dgrList.Locate(pRecords.tRecords.ID, pID);
            }
            else
                FileUtils.WriteInLogIMA(PreSetText.cError_Message + dss.BasePackage.LogMessage);
        }

        /// <summary>
        /// Saves the grid layout under the same key that LoadList reads it with.
        /// </summary>
        private void dlgModuleStart_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(dgrList, this.Name);
        }

        private void dgrList_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dgrList, this.Name);
        }

        /// <summary>
        /// Runs before each cell is painted. Both colors are reset first because they are
        /// properties of the grid, and without the reset they would carry over from the previous
        /// cell. Kind 4 rows get red text and kind 1 rows blue text. Columns 4 to 6 and 7 to 9 get
        /// the accounting and tax backgrounds, which match the query's column order. A null JLTYPE
        /// throws on ToString and is caught, leaving white and black.
        /// </summary>
        private void DgrList_pBeforeCellPainting(object sender, int RowIndex, int ColumnIndex, DataGridViewRow row)
        {
            dgrList.SpecialBackColor = Color.White;
            dgrList.SpecialTextColor = Color.Black;
            try
            {
                if (row.Cells[pRecords.tRecords.JLTYPE].Value.ToString() == pSection.ARAMORT)
                    dgrList.SpecialTextColor = Color.Red;
                if (row.Cells[pRecords.tRecords.JLTYPE].Value.ToString() == pSection.AAMORT)
                    dgrList.SpecialTextColor = Color.Blue;
                if (ColumnIndex >= 4 && ColumnIndex <= 6)
                    dgrList.SpecialBackColor = UIConstants.AccountingColumnsColor;
                else if (ColumnIndex >= 7 && ColumnIndex <= 9)
                    dgrList.SpecialBackColor = UIConstants.TaxColumnsColor;
            }
            catch { }
        }

        /// <summary>
        /// ColumnIndex -1 is the row header and RowIndex -1 the column header row. The image
        /// therefore goes only into row headers, and only for kind 3 rows; errors during painting
        /// are swallowed.
        /// </summary>
        private void dgrList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == -1 && e.RowIndex > -1)
                {
                    if (dgrList.Rows[e.RowIndex].Cells[pRecords.tRecords.JLTYPE].Value.ToString() == pSection.ARBVE)
                        gf.DrawUserImage(12, 12, UIConstants.AmortizationImage, e, 25);
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs accounting amortization, then tax amortization, up to the chosen date in one
        /// transaction. Both commit together, or on any exception both roll back and the list is
        /// not reloaded.
        /// </summary>
        private void RefreshHistory(object sender, EventArgs e)
        {
            // -1 is the picker's empty value, as set in InitializeComponent.
            if (dtp.Value == -1)
            {
                gf.pMessage(PreSetText.cMess_Insert_Year, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dtp.Focus();
                return;
            }
            // The date may be no later than the last day of the server's current year; any date on
            // or after the first day of the next year is refused.
            if (gf.IntToDate(dtp.Value) >= new DateTime(GV.gv.ServerDate.date.Year + 1, 1, 1))
            {
                gf.pMessage(PreSetText.cMess_WrongDate, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dtp.Focus();
                return;
            }

            if (gf.pMessage(PreSetText.cMess_RefreshRows, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            TTransactionStruct ttbs = DBUtils.BeginTransaction();
            try
            {
                Depreciation.ProcessAccountingAmort(FaID, dtp.Value);
                int AdjustmentNeeded = Depreciation.ProcessTaxAmort(FaID, dtp.Value);
                DBUtils.Commit();
                LoadList();
            }
            catch
            {
                TBaseStruct a = DBUtils.Rollback();
                gf.pMessage(PreSetText.cMess_Err_Depre, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// After confirmation, reads every history row of the asset. Inside one transaction it
        /// passes each row except kinds 4 and 8 to Depreciation.InsertMixedJL, records the current
        /// user as the asset's last changer, commits and reloads. If the read fails, the error is
        /// logged and shown and nothing is written.
        /// </summary>
        private void pToolStripButton3_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(PreSetText.cMess_Delete_Select, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            TDataSetStruct dss;
            dss = DBUtils.GetDataSet(PreSetLoad.lFixedAsset1 + FaID);
            if (dss.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(PreSetText.cMess_Err_Value + dss.BasePackage.LogMessage);
                gf.pMessage(PreSetText.cError_Get_History, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DBUtils.BeginTransaction();
            foreach (DataRow dr in dss.dataSet.Tables[0].Rows)
            {
                // JLTYPE is compared as text against pSection, so the manual correction and tax
                // correction rows are the ones left out.
                if (dr[pRecords.tRecords.JLTYPE].ToString() != pSection.ARAMORT && dr[pRecords.tRecords.JLTYPE].ToString() != pSection.ARAMORTTAX)
                    Depreciation.InsertMixedJL(dr);

            }
            String cmdText = PreSetLoad.lFixedAsset2 + FaID;
            DbCommand dbCmd = DBUtils.CommandUpdate();
            dbCmd.CommandText = cmdText;
            // The user id goes in as a parameter; only FaID is concatenated into the command text.
            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(pFixedAssets.tZZZFixedAssets.LASTCHANGEWHO, GV.gv.UserData.ID));
            // The command joins the open transaction, so the update commits together with the rows
            // passed on above.
            dbCmd.Transaction = DBUtils.dbTransaction;
            int Result = dbCmd.ExecuteNonQuery();
            DBUtils.Commit();
            LoadList();
        }

        /// <summary>
        /// Opens two dialogs in a row. Only when dlgFANewValue ends with OK are its LastAccRecID,
        /// LastTaxRecID, LastValueChangeRecID, AddedValue, LastAmortDate and date passed to
        /// dlgFAValueChange. The list reloads only when that second dialog also ends with OK, and
        /// both dialogs are disposed here.
        /// </summary>
        private void pToolStripButton4_Click(object sender, EventArgs e)
        {
            dlgFANewValue dlg = new dlgFANewValue();
            dlg.Setup(FaID);
            DialogResult dlgResult = dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                dlgFAValueChange dlgDer = new dlgFAValueChange();
                dlgDer.Setup(FaID, dlg.LastAccRecID, dlg.LastTaxRecID, dlg.LastValueChangeRecID, dlg.AddedValue, dlg.LastAmortDate, dlg.dtp.Value);
                DialogResult dlgResult1 = dlgDer.ShowDialog();
                if (dlgDer.DialogResult == DialogResult.OK)
                    LoadList();

                dlgDer.Dispose();
            }

            dlg.Dispose();

        }

        private void RefreshList(object sender, EventArgs e)
        {
            LoadList();
        }
        
        /// <summary>
        /// Deletes the selected row, which must be the asset's latest one. lFixedAsset3 returns the
        /// row that has no later row by RecDate and then ID, the same order LoadList shows. A
        /// closed financial year or a kind 3 row refuses the delete. For the other kinds the row is
        /// deleted, the fa column it feeds is recomputed from the rows left, and the list reloads.
        /// </summary>
        private void pToolStripButton2_Click(object sender, EventArgs e)
        {
            if (dgrList.Rows.Count == 0)
                return;
            TDataSetStruct dss = DBUtils.GetDataSet(PreSetLoad.lFixedAsset3 + FaID);
            // Example: rows with IDs 10 and 12 share a RecDate; 12 is the latest, so only row 12
            // passes this check.
            if (dgrList.CurrentID != Convert.ToInt32(dss.dataSet.Tables[0].Rows[0][pRecords.tRecords.ID]))
            {
                gf.pMessage(PreSetText.cMess_Delete_Only_Last, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (FinFunc.IsYearClosed(dgrList.MyCurrentRow.Cells[pRecords.tRecords2.FinYear].Value))
            {
                gf.pMessage(PreSetText.cMess_YearIsClosed, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            switch ((dgrList.MyCurrentRow.Cells[pRecords.tRecords.JLTYPE].Value.ToString()))
            {
                case pSection.ARBVE:
                    gf.pMessage(PreSetText.cMess_Delete_Adjustment, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                case pSection.AAMORT:
                    if (gf.pMessage(PreSetText.cMess_Delete_Only, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The row is deleted first so that the recomputation in lFixedAsset5 sees
                        // only the rows left, and last_amort_d and book_val_eur fall back to the
                        // earlier entries.
                        TBaseStruct a = DBUtils.RunOneSQL(PreSetLoad.lFixedAsset4 + dgrList.CurrentID, false, true);
                        TBaseStruct b = DBUtils.RunOneSQL(PreSetLoad.lFixedAsset5 + FaID, false, true);
                        LoadList();
                    }
                    return;
                case pSection.AAMORTTAX:
                    if (gf.pMessage(PreSetText.cMess_Delete_Only, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        TBaseStruct a = DBUtils.RunOneSQL(PreSetLoad.lFixedAsset4 + dgrList.CurrentID, false, true);
                        // A tax amortization feeds only tax_amt_book_eur, so only that column is
                        // recomputed.
                        TBaseStruct b = DBUtils.RunOneSQL(PreSetLoad.lFixedAsset6 + FaID, false, true);
                        LoadList();
                    }
                    return;
                case pSection.ARAMORT:
                    if (gf.pMessage(PreSetText.cMess_Delete_Only, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DBUtils.RunOneSQL(PreSetLoad.lFixedAsset4 + dgrList.CurrentID, false, true);
                        TBaseStruct b = DBUtils.RunOneSQL(PreSetLoad.lFixedAsset7 + FaID, false, true);
                        LoadList();
                    }
                    return;
                case pSection.ARAMORTTAX:
                    if (gf.pMessage(PreSetText.cMess_Delete_Only, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        TBaseStruct a = DBUtils.RunOneSQL(PreSetLoad.lFixedAsset4 + dgrList.CurrentID, false, true);
                        TBaseStruct b = DBUtils.RunOneSQL(PreSetLoad.lFixedAsset8 + FaID, false, true);
                        LoadList();
                    }
                    return;
                // A value added is undone through dlgFAValueChange, using the negated DebitValue
                // and the asset's last amortization date. The row is then deleted and the list
                // reloaded, whatever the dialog returned.
                case pSection.SMALL:
                    TDataSetStruct adj = DBUtils.GetDataSet(PreSetLoad.lFixedAsset9 + FaID);
                    int idccch = Convert.ToInt32(adj.dataSet.Tables[0].Rows[0][pEntity.tInvoiceComm.Name]);
                    dlgFAValueChange dlgDer = new dlgFAValueChange();
                    dlgDer.Setup(FaID, -1, -1, -1, -1 * Convert.ToDouble(dgrList.MyCurrentRow.Cells[pRecords.tRecords.DebitValue].Value), idccch);
                    DialogResult dlgResult = dlgDer.ShowDialog();
                    if (dlgDer.DialogResult == DialogResult.OK)
                        LoadList(dgrList.CurrentID);

                    dlgDer.Dispose();
                    TBaseStruct a1 = DBUtils.RunOneSQL(PreSetLoad.lFixedAsset4 + dgrList.CurrentID, false, true);
                    LoadList();
                    return;
                case pSection.SMALL_D:
                    if (gf.pMessage(PreSetText.cMess_Delete_Only, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        TBaseStruct a = DBUtils.RunOneSQL(PreSetLoad.lFixedAsset4 + dgrList.CurrentID, false, true);
                        // Deleting a derecognition clears exit_d and recomputes book_val_eur
                        // without the deleted row.
                        TBaseStruct b = DBUtils.RunOneSQL(PreSetLoad.lFixedAsset10 + FaID, false, true);
                        LoadList();
                    }
                    return;
            }

        }

        /// <summary>
        /// The user picks a derecognition date, and accounting and tax amortization run up to it in
        /// one transaction through FixedAssets, which takes the date first and the asset id second.
        /// Only after that commit does dlgDerecognition open, locked to that date. A failed
        /// amortization rolls back, reports the error and stops before the second dialog.
        /// </summary>
        private void pToolStripButton5_Click(object sender, EventArgs e)
        {
            ima.FixedAsset.dlgDerecognitionDate dlgdd = new ima.FixedAsset.dlgDerecognitionDate();
            dlgdd.Setup(FaID);
            dlgdd.ShowDialog();
            if (dlgdd.DialogResult == DialogResult.OK)
            {
                TTransactionStruct temptran = DBUtils.BeginTransaction();
                try
                {
                    FixedAssets.ProcessAccountingAmort(dlgdd.dtp.Value, FaID);
                    FixedAssets.ProcessTaxAmort(dlgdd.dtp.Value, FaID);
                    DBUtils.Commit();
                }
                catch
                {
                    DBUtils.Rollback();
                    gf.pMessage(PreSetText.cMess_Err_Depre, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    dlgdd.Dispose();
                    return;
                }
                dlgDerecognition dlgder = new dlgDerecognition();
                int dcid = dlgder.Setup(FaID);
                dlgder.dtp.Value = dlgdd.dtp.Value;
                // Disabled so that the derecognition uses exactly the date the amortizations were
                // run to.
                dlgder.dtp.Enabled = false;
                DialogResult dlgResult = dlgder.ShowDialog();
                if (dlgder.DialogResult == DialogResult.OK)
                {
                    LoadList();
                }
                dlgder.Dispose();
            }
            dlgdd.Dispose();
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Releases the designer container when it is set, then the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Initialize Component
        /// <summary>
        /// The buttons run these handlers: tsbAmortTaxNew runs pToolStripButton4_Click, tsbPrint
        /// runs pToolStripButton5_Click, tsbRefresh runs pToolStripButton2_Click and tsbAmortTax
        /// runs RefreshList. tsbAmortAccount (RefreshHistory) and tsbNew (pToolStripButton3_Click)
        /// start hidden, and tsbUndo is hidden with no handler. dtp starts at -1, the empty value
        /// that RefreshHistory checks, and the grid is read-only with single full-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAmortHist));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanel2 = new pComponents.pPanel();
            this.dgrList = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel5 = new pComponents.pPanel();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pPanel7 = new pComponents.pPanel();
            this.pLabel1 = new pComponents.pLabel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.dtp = new pComponents.pSpecialDateTimePicker();
            this.pLabel4 = new pComponents.pLabel();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.tsbAmortAccount = new System.Windows.Forms.ToolStripButton();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbAmortTaxNew = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAmortTax = new System.Windows.Forms.ToolStripButton();
            this.tsbUndo = new System.Windows.Forms.ToolStripButton();
            this.lblText = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrList)).BeginInit();
            this.pPanel5.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 638);
            this.pPanel1.Size = new System.Drawing.Size(1148, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Close";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(948, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "CandG_24x24.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Info_24x24.ico");
            this.imlGridMenu.Images.SetKeyName(2, "ExportToExcel_24x24.ico");
            this.imlGridMenu.Images.SetKeyName(3, "Printer_24x24.ico");
            this.imlGridMenu.Images.SetKeyName(4, "ExportToCSV_24x24.ico");
            // 
            // pPanel2
            // 
            this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel2.Controls.Add(this.dgrList);
            this.pPanel2.Controls.Add(this.pPanel5);
            this.pPanel2.Controls.Add(this.pCollapsePanel1);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 28);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(1148, 610);
            this.pPanel2.TabIndex = 25;
            // 
            // dgrList
            // 
            this.dgrList.AllowUserToAddRows = false;
            this.dgrList.AllowUserToDeleteRows = false;
            this.dgrList.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrList.DisplayBlobRectangle = true;
            this.dgrList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrList.GridSettings = this.grsWhite;
            this.dgrList.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgrList.HiddenFields")));
            this.dgrList.HideFieldsSetAsHidden = true;
            this.dgrList.Language = null;
            this.dgrList.Location = new System.Drawing.Point(0, 115);
            this.dgrList.MenuImageList = null;
            this.dgrList.MultiSelect = false;
            this.dgrList.Name = "dgrList";
            this.dgrList.NoOrderFields = "CODE";
            this.dgrList.OrderingColumnDiffColor = false;
            this.dgrList.ReadOnly = true;
            this.dgrList.RowTemplate.Height = 17;
            this.dgrList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrList.ShowChecks = false;
            this.dgrList.ShowColProp = true;
            this.dgrList.ShowExport = true;
            this.dgrList.ShowZeros = true;
            this.dgrList.Size = new System.Drawing.Size(1148, 460);
            this.dgrList.StandardTab = true;
            this.dgrList.TabIndex = 18;
            this.dgrList.WrapTitle = false;
            this.dgrList.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.DgrList_pBeforeCellPainting);
            this.dgrList.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dgrList_pOnPropChangeClick);
            this.dgrList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgrList_CellPainting);
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.pTableLayoutPanel1);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 575);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(1148, 35);
            this.pPanel5.TabIndex = 19;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel1.ColumnCount = 13;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.Controls.Add(this.pPanel7, 1, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel1, 0, 0);
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(7, 6);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 1;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(1134, 22);
            this.pTableLayoutPanel1.TabIndex = 19;
            // 
            // pPanel7
            // 
            this.pPanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
            this.pPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(76, 3);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(14, 16);
            this.pPanel7.TabIndex = 21;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(3, 0);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(67, 22);
            this.pLabel1.TabIndex = 17;
            this.pLabel1.Text = "Changed";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.CanCollapse = false;
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.lblText);
            this.pCollapsePanel1.Controls.Add(this.dtp);
            this.pCollapsePanel1.Controls.Add(this.pLabel4);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 79;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(0, 0);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.RoundedCorners = false;
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(1148, 115);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 3;
            this.pCollapsePanel1.Title = "";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleHeight = 30;
            // 
            // dtp
            // 
            this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp.Location = new System.Drawing.Point(12, 85);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(132, 22);
            this.dtp.TabIndex = 10;
            this.dtp.UseShortTimeFormat = false;
            this.dtp.Value = -1;
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 64);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(63, 19);
            this.pLabel4.TabIndex = 9;
            this.pLabel4.Text = "for the date";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAmortAccount,
            this.tsbNew,
            this.tsbAmortTaxNew,
            this.tsbPrint,
            this.toolStripSeparator3,
            this.tsbRefresh,
            this.toolStripSeparator1,
            this.tsbAmortTax,
            this.tsbUndo});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(1148, 31);
            this.pToolStrip1.TabIndex = 26;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // tsbAmortAccount
            // 
            this.tsbAmortAccount.Image = global::ima.Properties.Resources.document_add;
            this.tsbAmortAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAmortAccount.Name = "tsbAmortAccount";
            this.tsbAmortAccount.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbAmortAccount.Size = new System.Drawing.Size(116, 20);
            this.tsbAmortAccount.Text = "Calc. Depreciation";
            this.tsbAmortAccount.Visible = false;
            this.tsbAmortAccount.Click += new System.EventHandler(this.RefreshHistory);
            // 
            // tsbNew
            // 
            this.tsbNew.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbNew.Size = new System.Drawing.Size(127, 20);
            this.tsbNew.Text = "Depreciation Fiscal";
            this.tsbNew.Visible = false;
            this.tsbNew.Click += new System.EventHandler(this.pToolStripButton3_Click);
            // 
            // tsbAmortTaxNew
            // 
            this.tsbAmortTaxNew.Image = global::ima.Properties.Resources.row_add_after;
            this.tsbAmortTaxNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAmortTaxNew.Name = "tsbAmortTaxNew";
            this.tsbAmortTaxNew.Size = new System.Drawing.Size(97, 20);
            this.tsbAmortTaxNew.Text = "New Addition";
            this.tsbAmortTaxNew.Click += new System.EventHandler(this.pToolStripButton4_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::ima.Properties.Resources.Undo;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbPrint.Size = new System.Drawing.Size(122, 20);
            this.tsbPrint.Text = "Derecognition";
            this.tsbPrint.Click += new System.EventHandler(this.pToolStripButton5_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::ima.Properties.Resources.document_delete;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(80, 20);
            this.tsbRefresh.Text = "Delete All";
            this.tsbRefresh.Click += new System.EventHandler(this.pToolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbAmortTax
            // 
            this.tsbAmortTax.Image = global::ima.Properties.Resources.Refresh;
            this.tsbAmortTax.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAmortTax.Name = "tsbAmortTax";
            this.tsbAmortTax.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbAmortTax.Size = new System.Drawing.Size(86, 20);
            this.tsbAmortTax.Text = "Refresh List";
            this.tsbAmortTax.Click += new System.EventHandler(this.RefreshList);
            // 
            // tsbUndo
            // 
            this.tsbUndo.Image = global::ima.Properties.Resources.Printer;
            this.tsbUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUndo.Name = "tsbUndo";
            this.tsbUndo.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbUndo.Size = new System.Drawing.Size(72, 20);
            this.tsbUndo.Text = "Delete One";
            this.tsbUndo.Visible = false;
            // 
            // lblText
            // 
            this.lblText.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblText.Int1 = 0;
            this.lblText.Location = new System.Drawing.Point(12, 45);
            this.lblText.Name = "lblText";
            this.lblText.pText1 = "";
            this.lblText.pText2 = "";
            this.lblText.pText3 = "";
            this.lblText.Size = new System.Drawing.Size(525, 18);
            this.lblText.TabIndex = 17;
            this.lblText.Text = "Calc depreciation for ";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblText.UseCompatibleTextRendering = true;
            // 
            // dlgAmortHist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 674);
            this.ControlBox = true;
            this.Controls.Add(this.pToolStrip1);
            this.Controls.Add(this.pPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgAmortHist";
            this.SaveSettings = true;
            this.Text = "Amortizations history";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgModuleStart_FormClosing);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.Controls.SetChildIndex(this.pToolStrip1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrList)).EndInit();
            this.pPanel5.ResumeLayout(false);
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.PerformLayout();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
