/*
 * Shows a differential VAT report: totals read from one stored procedure, two lists of GL accounts
 * with add, edit and delete, and a main grid of rows loaded for the date range in the filter. On
 * load the date pickers are filled and all four loaders run. The add and edit handlers switch
 * SyncGrid off while their dialog is open and switch it back on in finally. After a dialog returns
 * OK, the matching grid is reloaded and positioned on the record ID the dialog reports. Passing -1
 * to a loader reloads without locating a row.
 */
using System;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public partial class frmDifferential_VAT : Repository.frmChildBase
    {
        // The key column of the account lists and of REP_ENTRY_AMOUNT.
        private static class DBConstants { public const string cID = "ID"; }

        #region Constructors
        /// <summary>
        /// Class constructor
        /// </summary>
        public frmDifferential_VAT()
        {
            // Must run first, because the following lines use the grids and tool strips it
            // creates.
            InitializeComponent();

            this.dgrList.Language = pLanguageClass.lngMain;
            this.dgrList2.Language = pLanguageClass.lngMain;
            this.dgrList3.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(this.tsbMain);
            pLanguageClass.lngMain.TranslateOneToolStripNew(this.tsbDetail);
            pLanguageClass.lngMain.TranslateOneToolStripNew(this.tsbDetail2);
            pLanguageClass.lngMain.TranslateOneToolStripNew(this.tsbDetail3);

        }//Constructors

        #endregion

        private void frmDifferential_VAT_Load(object sender, EventArgs e)
        {
            // A picker Value of -1 means no date is set, which is also the designer's initial
            // value.
            cleDateFrom3.Value = GV.gv.EntryAmountReportStartDate;
            cleDateTo3.Value = GV.gv.EntryAmountReportEndDate;

            // Missing dates fall back to the server date's year: with a server date in year Y,
            // From becomes 1 January of Y and To becomes the server date itself, both turned into
            // ints by gf.DateToInt.
            if (cleDateFrom3.Value == -1)
                cleDateFrom3.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));

            if (cleDateTo3.Value == -1)
                cleDateTo3.Value = gf.DateToInt(GV.gv.ServerDate.date);

            RefreshReportData();
            RefreshDetailData(-1);
            RefreshDetailData2(-1);
            RefreshDetailData3(-1);
        }

        #region Settings

        /// <summary>
        /// Opens the settings dialog. Setup() must return 0 before the dialog is shown, or an
        /// insert error is shown instead. The totals are reloaded only when the dialog closes with
        /// OK.
        /// </summary>
        private void cmdSettings_Click(object sender, EventArgs e)
        {
          
                dlgDifferentialVatSettings frmSetup = new dlgDifferentialVatSettings();
                try
                {

                    // Grid syncing is switched off while the dialog is open, and the finally block
                    // turns it back on afterwards.
                    SyncGrid = false;

                    int result = frmSetup.Setup();
                    if (result == 0)
                    {

                        if (frmSetup.ShowDialog() == DialogResult.OK)
                        {

                            RefreshReportData();

                        }
                    }
                    else
                    {
                        Functions.ShowInsertError();
                    }

                }
                catch (Exception ex)
                {
                    DialogResult result = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("frmDifferential_VAT, cmdSettings_Click " + ex.Message);
                }
                finally
                {
                    SyncGrid = true;
                    // Disposing in finally frees the dialog even when Setup or ShowDialog throws.
                    frmSetup.Dispose();
                }
           
        }

       


        /// <summary>
        /// Fills the three total labels from the first row of the first table returned, so that
        /// table must hold at least one row. Each label is the translated prefix, then ": ", then
        /// the value. If translation leaves "Osnovica " unchanged, 1500 gives "Osnovica : 1500". On
        /// a nonzero result the labels keep their old text.
        /// </summary>
        private void RefreshReportData()
        {

            TDataSetStruct results;
            results = new TDataSetStruct();
            results = DBUtils.GetDataSet("exec REP_PROC_VAT_DIFF_REPORT_STATS");
            if (results.BasePackage.Result == 0)
            {

                lblTotalTaxable.Text = pLanguageClass.lngMain.TranslateOneValue("Osnovica ") + ": " + results.dataSet.Tables[0].Rows[0]["OsnovicaUkupno"].ToString();
                lblTotalVat.Text = pLanguageClass.lngMain.TranslateOneValue("Porez ") + ": " + results.dataSet.Tables[0].Rows[0]["PorezUkupno"].ToString();
                lblTotalTaxPayer.Text = pLanguageClass.lngMain.TranslateOneValue("Poreski obveznik ") + ": " + results.dataSet.Tables[0].Rows[0]["PoreskiObveznikUkupno"].ToString();

            }



        }

        #endregion

        #region Controls for PDV500

        /// <summary>
        /// Shared by the New and Edit buttons of the first account list. Only Edit passes the
        /// current row ID; New passes -1. The second argument to Setup is 1 here, where
        /// cmdInsert3_Click passes 2.
        /// </summary>
        private void cmdInsert_Click(object sender, EventArgs e)
        {
                this.SyncGrid = false;

                dlgDifferentialVat_AddGLA frmSetup = new dlgDifferentialVat_AddGLA();
                int recID = -1;

                try
                {
                    if (sender == this.tsbDetail2_Edit)
                    {
                        recID = dgrList2.CurrentID;
                    }

                    if (frmSetup.Setup(recID, 1) == 0)
                    {
                        frmSetup.ShowDialog();
                        if (frmSetup.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            // The dialog's recID is used to select the saved row after reloading.
                            RefreshDetailData(frmSetup.recID);
                        }
                    }
                    else
                        Functions.ShowInsertError();
                }
                catch (Exception ex)
                {
                    DialogResult result = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("frmDifferential_VAT, cmdInsert_Click " + ex.Message);
                }
                finally
                {
                    this.SyncGrid = true;
                    frmSetup.Dispose();
                }
            
        }

        /// <summary>
        /// Reloads the first account list keyed by "ID". On a failed call it logs and returns,
        /// leaving the grid and its buttons as they were. The Naziv column must exist for the fill
        /// sizing to work.
        /// </summary>
        private void RefreshDetailData(int recID)
        {
            TDataSetStruct results;
            results = new TDataSetStruct();
            results = DBUtils.GetDataSet("EXEC REP_LOAD_GL_ACCOUNT_FOR_VAT_DIFF");

            if (results.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(Name + " Error get data for refresh grid detail1 : " + results.BasePackage.LogMessage);
                return;
            }



            dgrList2.Setup(results.dataSet, DBConstants.cID, GV.gv.UserData.HeadersMultiline);
            dgrList2.Columns["Naziv"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            if (recID != -1)
                dgrList2.Locate(DBConstants.cID, recID);


            // New depends only on the insert right. Edit and Delete also need at least one row, so
            // an empty list disables them even when canEdit is true.
            tsbDetail2_New.Enabled = GV.gv.pageRight.canInsert;
            tsbDetail2_Edit.Enabled = (dgrList2.Rows.Count > 0 && GV.gv.pageRight.canEdit);
            tsbDetail2_Del.Enabled = (dgrList2.Rows.Count > 0 && GV.gv.pageRight.canDelete);

        }

        /// <summary>
        /// Same pattern as cmdInsert_Click for the second account list. It passes 2 to Setup and
        /// reloads through RefreshDetailData2. Only the Edit button sends the current row ID.
        /// </summary>
        private void cmdInsert3_Click(object sender, EventArgs e)
        {
            this.SyncGrid = false;

            dlgDifferentialVat_AddGLA frmSetup = new dlgDifferentialVat_AddGLA();
            int recID = -1;

            try
            {
                if (sender == this.tsbDetail3_Edit)
                {
                    recID = dgrList3.CurrentID;
                }

                if (frmSetup.Setup(recID, 2) == 0)
                {

                    if (frmSetup.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        RefreshDetailData2(frmSetup.recID);

                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The log text names cmdInsert_Click, not this handler.
                FileUtils.WriteInLogIMA("frmDifferential_VAT, cmdInsert_Click " + ex.Message);
            }
            finally
            {
                this.SyncGrid = true;
                frmSetup.Dispose();
            }
           

        }

        /// <summary>
        /// Same steps as RefreshDetailData, but it fills dgrList3 and sets the enabled state of its
        /// three buttons.
        /// </summary>
        private void RefreshDetailData2(int recID)
        {
            TDataSetStruct results;
            results = new TDataSetStruct();
            results = DBUtils.GetDataSet("EXEC REP_LOAD_GL_ACCOUNT_FOR_VAT_DIFF");

            if (results.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(this.Name + " Error get data for refresh grid detail1: " + results.BasePackage.LogMessage);
                return;
            }



            dgrList3.Setup(results.dataSet, DBConstants.cID, GV.gv.UserData.HeadersMultiline);
            dgrList3.Columns["Naziv"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            if (recID != -1)
                dgrList3.Locate(DBConstants.cID, recID);


            tsbDetail3_New.Enabled = GV.gv.pageRight.canInsert;
            tsbDetail3_Edit.Enabled = (dgrList3.Rows.Count > 0 && GV.gv.pageRight.canEdit);
            tsbDetail3_Del.Enabled = (dgrList3.Rows.Count > 0 && GV.gv.pageRight.canDelete);

        }


        /// <summary>
        /// Runs only after a Yes answer. It deletes the REP_ENTRY_AMOUNT row whose ID is dgrList2's
        /// current ID, then reloads without locating a row.
        /// </summary>
        private void DelButton_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DBUtils.DeleteRecord("REP_ENTRY_AMOUNT", DBConstants.cID, dgrList2.CurrentID);
                RefreshDetailData(-1);
            }
        }

        /// <summary>
        /// Same as DelButton_Click, acting on dgrList3's current row and reloading that list.
        /// </summary>
        private void DelButton3_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DBUtils.DeleteRecord("REP_ENTRY_AMOUNT", DBConstants.cID, dgrList3.CurrentID);
                RefreshDetailData2(-1);
            }
        }

        /// <summary>
        /// Bound to tsbDetail's ItemClicked. The settings button's work is done by its own Click
        /// handler, cmdSettings_Click.
        /// </summary>
        void tsbDetail2_Click(object sender, ToolStripItemClickedEventArgs e)
        {

        }


        #endregion

        #region Controls for PDV500
        /// <summary>
        /// Opens the dialog that creates a main-grid entry. The grid is reloaded whatever the
        /// dialog returns, and the row is located only when new_id is not -1.
        /// </summary>
        private void cmdInsert4_Click(object sender, EventArgs e)
        {
            dlgDifferentialVat frmSetup = new dlgDifferentialVat();


            frmSetup.Setup();


            DialogResult result = frmSetup.ShowDialog();

            RefreshDetailData3(frmSetup.new_id);

            frmSetup.Dispose();
        }

        /// <summary>
        /// Reloads the main grid for the current date range and tries to reselect the row that was
        /// current.
        /// </summary>
        private void cmdShowVat_Click(object sender, EventArgs e)
        {
            RefreshDetailData3(dgrList.CurrentID);
        }

        /// <summary>
        /// F2 runs the same reload as the refresh button.
        /// </summary>
        private void GLAEntryAmounts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                cmdShowVat_Click(null, null);
        }

        /// <summary>
        /// The delete proceeds only if the question is not answered No. Both deletes use the main
        /// grid's current ID and run in one transaction. If either throws, both are rolled back,
        /// the error is logged and the grid is not reloaded.
        /// </summary>
        private void cmdDelete6_Click(object sender, EventArgs e)
        {
            if (gf.pMessage("Da li uistinu želite da obrišete prikazane periode,\r\ni pripadajuće poreske iznose zajedno sa knjiženjima?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            try
            {

                DBUtils.BeginTransaction();

                DBUtils.RunOneSQLwException("DELETE Faktura_Stavka WHERE RadniNalog=" + dgrList.CurrentID.ToString(), false);
                DBUtils.RunOneSQLwException("DELETE Porez_Faktura_Avans WHERE ProgRadniNalog=" + dgrList.CurrentID.ToString(), false);

                TBaseStruct b = DBUtils.Commit();
                RefreshDetailData3(-1);

            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error: frmDifferentialVat->DeletePeriod " + ex.Message);
            }
        }
       
        /// <summary>
        /// Loads the main grid for the two picker values, which are formatted into the procedure
        /// call as quoted strings. The key column here is lowercase "id". On failure it logs and
        /// returns, leaving the grid and its buttons unchanged.
        /// </summary>
        private void RefreshDetailData3(int recID)
        {
            TDataSetStruct results;
            results = new TDataSetStruct();
            results = DBUtils.GetDataSet(string.Format("exec [rep_proc_Diff_Vat_S3] '{0}', '{1}'",  cleDateFrom3.Value, cleDateTo3.Value));

            if (results.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(this.Name + " Error get data for refresh grid detail1: " + results.BasePackage.LogMessage);
                return;
            }

            dgrList.Setup(results.dataSet, "id", GV.gv.UserData.HeadersMultiline);


            if (recID != -1)
                dgrList.Locate("id", recID);


            // New follows the insert right. Delete also needs at least one row.
            tsbDetail6_New.Enabled = GV.gv.pageRight.canInsert;
            tsbDetail6_Del.Enabled = (dgrList.Rows.Count > 0 && GV.gv.pageRight.canDelete);
        }


        #endregion


    }
}
