/*
 * Loads a user's invoice acknowledgement rows into a grid and paints up to three status marks into
 * each row header from the BEFOREMIDNIGHT, TotalSum/TotalSum_SI and FLAGQUANTITY cells. Setup
 * stores the user ID and calls RefreshGrid, so the grid stays empty until Setup runs. Grid layout
 * is loaded under the form's Name on each refresh and saved under the same Name when the form
 * closes. Toolbar buttons open other dialogs for the current row's ID_SUPPLIER; each dialog is
 * modal and disposed once it closes.
 */
using System;
using System.Windows.Forms;
using Repository;
using pCommon;
using Utils;
using DatabaseUtils;

namespace ima
{
    public partial class dlgInvoiceAckCheck : dlgBase
    {
        /// <summary>The row header's marks: booked before midnight, the totals (none, differing, matching), the quantities (checked, wrong, edited).</summary>
        private static class cResMain
        {
            public static readonly int[,] Img_Checkmark64 = Tick(unchecked((int)0xFF388E3C));
            public static readonly int[,] Img_Checkmark64_Black = Tick(unchecked((int)0xFF000000));
            public static readonly int[,] Img_Checkmark64_White = Tick(unchecked((int)0xFFBDBDBD));
            public static readonly int[,] Img_Checkmark64_DarkGreen = Tick(unchecked((int)0xFF1B5E20));
            /// <summary>
            /// Img_SaveV and Img_SaveE share this predicate and differ only in the colour passed: a
            /// square covering x and y from 2 to 9.
            /// </summary>
            public static readonly int[,] Img_SaveV = TInternalImages.Draw(unchecked((int)0xFF388E3C), (x, y) => x > 1 && x < 10 && y > 1 && y < 10);
            /// <summary>
            /// Two bands three pixels wide, one around y = x and one around x + y = 11, so they
            /// cross as an X.
            /// </summary>
            public static readonly int[,] Img_SaveX = TInternalImages.Draw(unchecked((int)0xFFD32F2F), (x, y) => Math.Abs(x - y) <= 1 || Math.Abs(x + y - 11) <= 1);
            public static readonly int[,] Img_SaveE = TInternalImages.Draw(unchecked((int)0xFFF57C00), (x, y) => x > 1 && x < 10 && y > 1 && y < 10);

            /// <summary>
            /// Two strokes: for x below 5, y lies within 1 of x + 5 (x = 2 gives y 6 to 8); from x
            /// = 5 on, y lies within 1 of 14 - x (x = 10 gives y 3 to 5). At x = 4 and x = 5 both
            /// give y 8 to 10, so the strokes meet there.
            /// </summary>
            static int[,] Tick(int argb)
            {
                return TInternalImages.Draw(argb, (x, y) => x < 5 ? Math.Abs(y - (x + 5)) <= 1 : Math.Abs(y - (14 - x)) <= 1);
            }
        }

        /// <summary>The list's key column and the table name under which a supplier's documents are filed.</summary>
        private static class Globals
        {
            public const string SettlementHeadline = "ID";
            public const string ClientDocsArchive = "ClientDocsArchive";
        }

        private static class ConstsGlobal
        {
            public const string gerrClient = "dlgInvoiceAckCheck: ";
        }

        private static class ConstsMenus
        {
            public const string MsgsEraseRecordRequest = "The invoice could not be opened.";
        }

        #region Private Variables

        /// <summary>
        /// Stays -1 until Setup supplies the user whose rows the query returns.
        /// </summary>
        private int _UserID = -1;

        #endregion

        #region Construct & Setup

        public dlgInvoiceAckCheck()
        {
            InitializeComponent();

            this.dgvLogs.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(this.tsbSystem);
        }

        public void Setup(int UserID)
        {
            _UserID = UserID;
            this.RefreshGrid();
        }

        #endregion

        #region Private Methods

        private void RefreshGrid(int SelectedID = -1)
        {
            // The query text takes the main database name as its first placeholder and the user ID
            // as its second.
            string sqlStr = string.Format(Repository.ConstsIma.sqlInvoiceAckCheck, GV.gv.IMA_MainDBName, _UserID);
            Definitions.TDataSetStruct ds = DBUtils.GetDataSet(sqlStr);
            // A Result of 0 counts as success; on any other value the grid keeps its previous rows
            // and only the log records the failure.
            if (ds.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(dgvLogs, Name);
                dgvLogs.Setup(ds.dataSet, Globals.SettlementHeadline, GV.gv.UserData.HeadersMultiline);
                // A SelectedID of -1 means no row is re-selected; any other value is looked up in
                // the ID key column.
                if (SelectedID != -1) dgvLogs.Locate(Globals.SettlementHeadline, SelectedID);
            }
            else
            {
                FileUtils.WriteInLogIMA(ConstsGlobal.gerrClient + ds.BasePackage.LogMessage);
            }

            // Focus is requested on both paths, so the grid gets focus even when loading failed.
            bool dummyb = dgvLogs.Focus();
        }

        #endregion

        #region Event Methods

        private void dlgPurchaseInvoiceCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pairs with GetGridProperties in RefreshGrid, so layout changes made while the form
            // was open are restored on the next load.
            GridFunctions.SaveGridProperties(dgvLogs, Name);
        }

        private void dgvLogs_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Any exception, for example from a missing column or a null cell value, is swallowed,
            // so that header simply lacks the marks not yet drawn.
            try
            {
                // Only row header cells of data rows get marks; the column header row has RowIndex
                // -1 and is skipped.
                if ((e.ColumnIndex == -1) && (e.RowIndex > -1))
                {
                    if (dgvLogs.Rows[e.RowIndex].Cells["BEFOREMIDNIGHT"].Value.ToString() == "1")
                    {
                        gf.DrawUserImage(12, 12, cResMain.Img_Checkmark64, e, 25);
                    }

                    // The marks sit side by side at offsets 25, 40 and 55. A TotalSum of 0 always
                    // gives the black tick; otherwise both totals are compared as text, so 120.5
                    // and 120.5 give the dark green tick, while any difference in their text gives
                    // the third tick.
                    if (System.Convert.ToDouble(dgvLogs.Rows[e.RowIndex].Cells["TotalSum"].Value) == 0)
                        gf.DrawUserImage(12, 12, cResMain.Img_Checkmark64_Black, e, 40);
                    else if (dgvLogs.Rows[e.RowIndex].Cells["TotalSum"].Value.ToString() != dgvLogs.Rows[e.RowIndex].Cells["TotalSum_SI"].Value.ToString())
                        gf.DrawUserImage(12, 12, cResMain.Img_Checkmark64_White, e, 40);
                    else
                        gf.DrawUserImage(12, 12, cResMain.Img_Checkmark64_DarkGreen, e, 40);

                    // A FLAGQUANTITY of 1, 0 or 2 selects one of the three quantity marks; any
                    // other value draws none.
                    if (FinFunc.GetObjValInt(dgvLogs.Rows[e.RowIndex].Cells["FLAGQUANTITY"].Value, -1) == 1)
                        gf.DrawUserImage(12, 12, cResMain.Img_SaveV, e, 55);
                    else if (FinFunc.GetObjValInt(dgvLogs.Rows[e.RowIndex].Cells["FLAGQUANTITY"].Value, -1) == 0)
                        gf.DrawUserImage(12, 12, cResMain.Img_SaveX, e, 55);
                    else if (FinFunc.GetObjValInt(dgvLogs.Rows[e.RowIndex].Cells["FLAGQUANTITY"].Value, -1) == 2)
                        gf.DrawUserImage(12, 12, cResMain.Img_SaveE, e, 55);
                }
            }
            catch
            {
            }
        }

        private void dlgInvoiceAckCheck_Load(object sender, EventArgs e)
        {
            this.pCollapsePanel1.Collapsed = GV.gv.UserData.CollapsePanels;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            dlgPurchaseInvoiceSimple dlgInvoice = new dlgPurchaseInvoiceSimple();

            // These reads sit before the try block, so a failure here is not handled by the catch
            // below.
            bool boolBeforeMidnight = dgvLogs.MyCurrentRow.Cells["BEFOREMIDNIGHT"].Value.ToString() == "1";
            bool boolFromCheck = dgvLogs.MyCurrentRow.Cells["FROMBLRLT"].Value.ToString() == "1";

            try
            {
                // SyncGrid is turned off while the invoice dialog is open; the finally block turns
                // it back on and disposes the dialog, including after the early return when the
                // supplier ID is -1.
                SyncGrid = false;
                int supplierID = FinFunc.GetObjValInt(dgvLogs.MyCurrentRow.Cells["ID_SUPPLIER"].Value, -1);
                if (supplierID == -1)
                {
                    return;
                }
                dlgInvoice.IsFromDeliveryLetter = boolFromCheck;
                int setupResult = dlgInvoice.Setup(supplierID, false);
                // The invoice dialog is shown only when its Setup returns 0.
                if (setupResult == 0)
                    dlgInvoice.ShowDialog();
            }
            catch (Exception exc)
            {
                // The error is both shown to the user and logged with the exception text.
                DialogResult d1 = gf.pMessage(ConstsMenus.MsgsEraseRecordRequest, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(ConstsGlobal.gerrClient + exc.Message);
            }
            finally
            {
                SyncGrid = true;
                dlgInvoice.Dispose();
            }
        }

        private void tsbEqualize_Click(object sender, EventArgs e)
        {
            dlgEqualizatorDocs dlg = new dlgEqualizatorDocs();
            // No current-row check runs first, so an unreadable supplier ID reaches the dialog as
            // -1; int.MinValue is passed as the second argument unchanged.
            dlg.Setup(FinFunc.GetObjValInt(dgvLogs.MyCurrentRow.Cells["ID_SUPPLIER"].Value, -1),
                int.MinValue);

            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void tsbDocsArchive_Click(object sender, EventArgs e)
        {
            // A CurrentID of -1 ends the click without opening the archive.
            if (this.dgvLogs.CurrentID == -1) return;


            dlgUploadedDocs dlg = new dlgUploadedDocs();
            dlg.Setup(Globals.ClientDocsArchive, FinFunc.GetObjValInt(dgvLogs.MyCurrentRow.Cells["ID_SUPPLIER"].Value, -1));
            DialogResult dlgResult = dlg.ShowDialog();
            dlg.Dispose();
        }

        private void tsbDeliveryLetter_Click(object sender, EventArgs e)
        {
            dlgDeliveryLettersManagement dlg = new dlgDeliveryLettersManagement();
            // As with the equalize button, an unreadable supplier ID is passed through as -1.
            dlg.Setup(FinFunc.GetObjValInt(dgvLogs.MyCurrentRow.Cells["ID_SUPPLIER"].Value, -1));
            dlg.ShowDialog();
            dlg.Dispose();
        }

        #endregion

    }
}
