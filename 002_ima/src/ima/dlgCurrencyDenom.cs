/*
 * Shows the denominations of one currency in a read-only grid and lets the user add, edit or
 * delete them, or copy them into the main database. Setup stores the currency id and calls
 * setupDenom, which each action calls again to reload the grid and to re-enable the toolbar from
 * the page rights. Add and Edit share one handler: Edit first locks the current record, then both
 * open dlgCurrencyDenomEdit. The copy runs a delete and an insert inside one transaction.
 */
using DatabaseUtils;
using System;
using System.Windows.Forms;
using Utils;
using pCommon;
using pComponents;

namespace ima
{
    public partial class dlgCurrencyDenom : Repository.dlgBase
    {
        /// <summary>
        /// Currency whose denominations are listed. It stays -1 until Setup is called, and every
        /// query here filters on it.
        /// </summary>
        int CurrencyID = -1;

        public dlgCurrencyDenom()
        {
            // The grid's language and the toolbar translation are set only after
            // InitializeComponent, because the controls must exist first.
            InitializeComponent();
            this.pDBGridViewSpecial_Ima21.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(this.pToolStrip1);
        }

        /// <summary>
        /// Must be called before the dialog is shown. It always returns true, because load errors
        /// are only logged.
        /// </summary>
        public bool Setup(int currencyID)
        {
            CurrencyID = currencyID;
            setupDenom(-1);
            return true;
        }

        /// <summary>
        /// currentValueID names the row to select after the reload, or -1 to keep the default
        /// selection. On a failed query the grid keeps its old contents, but the buttons are still
        /// refreshed.
        /// </summary>
        private void setupDenom(int currentValueID)
        {
            Utils.Definitions.TDataSetStruct res = DBUtils.GetDataSet("SELECT * FROM currency_denom WHERE currency_id = " + CurrencyID);
            if (res.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(this.pDBGridViewSpecial_Ima21, this.Name);

                this.pDBGridViewSpecial_Ima21.Setup(res.dataSet, "currency_denom", GV.gv.UserData.HeadersMultiline);
                this.pDBGridViewSpecial_Ima21.Columns["name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.pDBGridViewSpecial_Ima21.Columns["value"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (currentValueID != -1)
                    this.pDBGridViewSpecial_Ima21.Locate("currency_denom", currentValueID);
            }
            else
            {
                FileUtils.WriteInLogIMA("dlgCurrencyDenom SetupDenom: Начитанный дэйтасет связан с ошибка. " + res.BasePackage.LogMessage);
            }

            btnAdd.Enabled = GV.gv.pageRight.canInsert;
            // Edit and Delete need a row to act on, so with an empty result both stay disabled
            // even when the user has the rights.
            btnEdit.Enabled = GV.gv.pageRight.canEdit && this.pDBGridViewSpecial_Ima21.Rows.Count > 0;
            btnDelete.Enabled = GV.gv.pageRight.canDelete && this.pDBGridViewSpecial_Ima21.Rows.Count > 0;

            this.pDBGridViewSpecial_Ima21.Focus();
        }

        /// <summary>
        /// btnAdd and btnEdit both raise this handler, and the sender decides the mode. For Add,
        /// recID stays -1 and no lock is taken. For Edit, the current row must not be locked; it is
        /// then locked and its id is passed on.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            dlgCurrencyDenomEdit dlgEdit = new dlgCurrencyDenomEdit();

            try
            {
                this.SyncGrid = false;
                int recID = -1;

                if (sender == this.btnEdit)
                {
                    // Returns quietly if the row is already locked; the finally block still runs.
                    if (Locking.IsRecordLocked("currency_denom", this.pDBGridViewSpecial_Ima21.CurrentID)) return;

                    bool lrRes = Locking.LockRecord("currency_denom", this.pDBGridViewSpecial_Ima21.CurrentID);
                    recID = this.pDBGridViewSpecial_Ima21.CurrentID;
                }

                // A nonzero result from Setup shows the insert error. On OK the grid reloads and
                // selects the saved record by its id.
                if (dlgEdit.Setup(recID, CurrencyID) == 0)
                {
                    if (dlgEdit.ShowDialog() == DialogResult.OK)
                        this.setupDenom(dlgEdit.recID);
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dlg = gf.pMessage("Критична грешка!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                FileUtils.WriteInLogIMA("dlgCurrencyDenomEdit Edit click: " + ex.Message);
            }
            finally
            {
                // Runs on every exit path, including the early return and exceptions, so SyncGrid
                // is restored and the edit dialog is disposed.
                Locking.UnlockOwnRecord("currency_denom", this.pDBGridViewSpecial_Ima21.CurrentID);
                this.SyncGrid = true;
                dlgEdit.Dispose();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A row that is already locked is skipped without a message.
            if (Locking.IsRecordLocked("currency_denom", this.pDBGridViewSpecial_Ima21.CurrentID))
                return;

            DBUtils.DeleteRecord("currency_denom", "currency_denom", this.pDBGridViewSpecial_Ima21.CurrentID);
            this.setupDenom(this.pDBGridViewSpecial_Ima21.CurrentID);
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                if (gf.pMessage("Сигурни ли сте, че искате меню-то да се превърне в основно?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Utils.Definitions.TTransactionStruct trs = DBUtils.BeginTransaction();
                    // Clears this currency's existing denominations in the main database first.
                    // Without this, pressing the button again would duplicate the copied set.
                    DBUtils.RunOneSQLwException("DELETE cur_denom FROM " + GV.gv.IMA_MainDBName + ".currency_denom AS cur_denom" +
                                             " WHERE cur_denom.currency_id = " + CurrencyID, false);

                    // Copies each denomination row of this currency from the current database into
                    // the main one, with id 0 in every copied row.
                    DBUtils.RunOneSQLwException(string.Format(
                        @"INSERT INTO {1}.currency_denom
                          SELECT 0 AS id, {0} AS currency_id, name, base_currency_value
                          FROM currency_denom WHERE currency_id = {0}", CurrencyID, GV.gv.IMA_MainDBName), false);

                    Utils.Definitions.TBaseStruct Res = DBUtils.Commit();

                    setupDenom(-1);
                }
            }
            catch
            {
                // Any exception after the confirmation rolls back the transaction before the error
                // message is shown.
                DBUtils.Rollback();
                DialogResult dlg = gf.pMessage("В момена селекция на денонсите връща грешка", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
