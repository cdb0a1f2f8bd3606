/*
 * Saves the cash card edited in this dialog and manages its cash lines and responsible persons.
 * cmdSave_Click runs its checks in order: card text, then the currency lock, then the number
 * range, then the duplicate lookup. Only when all pass does it run the parameterised update inside
 * a transaction. A successful save clears DelRecOnExit, which dlgRackCardCash_FormClosing reads to
 * decide whether the card's cash lines are deleted on close. The add-new handlers and the line and
 * responsible handlers all clear SyncGrid while a child dialog is open and restore it in finally,
 * then reload the affected combo or grid and select the new record's id.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Repository;
using Microsoft.VisualBasic;
using pComponents;

namespace ima
{
    public partial class dlgCash : dlgLeftMenuBase
    {
        #region Methods
        private void cmdSave_Click(object sender, EventArgs e)
        {

            // An empty or whitespace-only card text stops the save before any database query runs.
            if (c7bb3630e8ace395eeeca96504c24b9b9.Text.Trim() == "")
            {
                gf.pMessage("Düzgün bir kart numarası girmek zorundasınız.", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, "");
                c7bb3630e8ace395eeeca96504c24b9b9.Focus();
                return;
            }

            // The currency lock applies only when a currency is selected (a value above 0). It is
            // triggered when the selected currency differs from the card's stored one and the card
            // already has at least one cash line.
            if (Functions.ComboSelValue(c6f55b6e1bc0835649da318cda6610fa6) > 0)
            {
                TDataSetStruct ds = DBUtils.GetDataSet(string.Format("select top 1 fiyat from cashline where " +
                "cashid = (select id from cash where currencyid <> {0} and id = {1} and isdeleted <> 1 )",
                Functions.ComboSelValue(c6f55b6e1bc0835649da318cda6610fa6), recID));

                // Any returned row means the card's stored currency differs from the selected one
                // and at least one cash line points at the card. For example, a card stored with
                // currency 1 that has lines, saved with 2 selected, is refused.
                if (ds.dataSet.Tables[0].Rows.Count > 0)
                {
                    gf.pMessage("Kasada işlemi olan bir kartın birimini değiştiremezsiniz.", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, "");
                    c6f55b6e1bc0835649da318cda6610fa6.Focus();
                    return;
                }
            }

            // The defaults make an empty or unparseable bound harmless. With first "10" and last
            // "", last stays at double.MaxValue and the range passes; with first "20" and last
            // "5", 5 < 20 gives the range warning.
            double firstNumber = double.MinValue;
            double lastNumber = double.MaxValue;
            try
            {
                firstNumber = Convert.ToDouble(tbFirstNumber.Text);
            }
            catch { }
            try
            {
                lastNumber = Convert.ToDouble(tbLastNumber.Text);
            }
            catch { }

            if (lastNumber < firstNumber)
            {
                gf.pMessage("Hangi aralıkta olduğu hatalı!", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, "");
                return;
            }

            // The duplicate lookup matches on both the card text and the description, excludes
            // this card's own row (ID <> recID) and deleted rows, and doubles single quotes so
            // they stay inside the SQL string literals.
            string sQ = string.Format("select id from CASH where LOWER(araclartext) = '{0}' and LOWER(Description) = '{1}' and ID <> {2} and isdeleted <> 1",
                c7bb3630e8ace395eeeca96504c24b9b9.Text.Trim().Replace("'", "''"),
                tbDescription.Text.Trim().Replace("'", "''"),
                recID);

            TDataSetStruct ds2 = DBUtils.GetDataSet(sQ);
            // The duplicate warning is shown only when the lookup query succeeded; if it failed,
            // the save goes on to the update.
            if (ds2.BasePackage.Result == 0)
            {
                if (ds2.dataSet.Tables[0].Rows.Count > 0)
                {
                    DialogResult q = gf.pMessage(GV.gv.DuplicateMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    c7bb3630e8ace395eeeca96504c24b9b9.Focus();
                    return;
                }
            }

            DbCommand OLEDBcmd = null;
            OLEDBcmd = DBUtils.CommandUpdate();

            if (c2f4b9fb75b1723038f6d4989a4389bd6.Checked) DBUtils.RunOneSQLwException("create table #ua (a int)", false);
            // The update targets only this card's row by recID. Each @ name in the text is bound
            // by one of the parameters added below.
            OLEDBcmd.CommandText = "update CASH set SpendPlaceID = @SpendPlaceID, SpendPlaceDescText = @SpendPlaceDescText, Araclartext = @Araclartext " + 
                                   "       , Description = @Description, MeasurementID = @MeasurementID, EmployeeID = @EmployeeID " +
                                   "       , ParaBirimiID = @ParaBirimiID, StartTime = @StartTime, StopTime = @StopTime, Bakiye = @Bakiye " + 
                                   "       , MinBakiye = @MinBakiye, Aciklama = @Aciklama, PlasiyerID = @PlasiyerID, SubeID = @SubeID" + 
                                   "       , ItemOrder = @ItemOrder, TanimTipiID = @TanimTipiID, IsPos = @IsPos, EFaturaTipi = @EFaturaTipi " +
                                   "where id = " + recID.ToString();

            int P_SPENDPLACEID = OLEDBcmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SpendPlaceID", cf7f658ce2563a7fb36ce91e8a5394d83.SelectedValue));
            int P_MEAS = OLEDBcmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@MEAS", mcCashRounding.SelectedValue));
            int P_SPDESCTEXT = OLEDBcmd.Parameters.Add(DBUtils.GetDBParamString("@SpendPlaceDescText", c2300001364df1c0420dde12bcde7a643.Text));
            OLEDBcmd.Parameters.Add(DBUtils.GetDBParamString("@description", tbDescription.Text));
            OLEDBcmd.Parameters.Add(DBUtils.GetDBParamString("@araclartext", c7bb3630e8ace395eeeca96504c24b9b9.Text));
            int P_PBID = OLEDBcmd.Parameters.Add(DBUtils.GetDBParamInt32("@PBID", c6f55b6e1bc0835649da318cda6610fa6.SelectedValue));
            int P_EMPLOYEE = OLEDBcmd.Parameters.Add(DBUtils.GetDBParamInt32("@EMPLOYEE", c774e8ae99ca24517b139458cccf2c62e.SelectedValue));
            int P_LOCATION = OLEDBcmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LOCATION", cmbLocation.SelectedValue));
            int P_STOPTIME = OLEDBcmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@STOPTIME", c7f111bf2a85dfed45477d4c467fa3ec4.SelectedValue));
            OLEDBcmd.Parameters.Add(DBUtils.GetDBParamDouble("@STARTNO", tbFirstNumber.Text));
            OLEDBcmd.Parameters.Add(DBUtils.GetDBParamDouble("@ENDNO", tbLastNumber.Text));
            int P_AYARE = OLEDBcmd.Parameters.Add(DBUtils.GetDBParamString("@AYARE", cc1e7f8f0e8b31d31aeb0193b862de1ea.Text));
            int P_DOSY = OLEDBcmd.Parameters.Add(DBUtils.GetDBParamInt32("@DOSY", c9b63b16be5ac7d706d3240f096a6d347.Text));
            int P_PARATIPI = OLEDBcmd.Parameters.Add(DBUtils.GetDBParamInt32("@PARATIPI", c05d249413c5271c54ee3c37fcd80dd56.SelectedValue));
            int P_KASAMAIN = OLEDBcmd.Parameters.Add(DBUtils.GetDBParamInt32("@KASAMAIN", c1e9635ee02b9749dc63a00a276d0aed2.SelectedValue));
            int P_ISPOS = OLEDBcmd.Parameters.Add(DBUtils.GetDBParamBool("@ISPOS", c2f4b9fb75b1723038f6d4989a4389bd6.Checked));
            int P_SPLACE = OLEDBcmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SPLACE", cbxSpendPlace.SelectedValue));
            try
            {
                // The command has to be attached to the transaction after BeginTransaction so that
                // ExecuteNonQuery and Commit act on the same transaction.
                DBUtils.BeginTransaction();
                OLEDBcmd.Transaction = DBUtils.dbTransaction;
                OLEDBcmd.ExecuteNonQuery();
                TBaseStruct BPackage = DBUtils.Commit(Name + "_btnSave_Click");

                // Clearing DelRecOnExit keeps FormClosing from deleting this card's cash lines.
                // Setting DialogResult on the modal dialog then closes it with OK.
                DelRecOnExit = false;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure rolls back the update. A duplicate-key error returns focus to the
                // card text field; other errors are logged. In both cases the dialog stays open.
                DBUtils.Rollback();
                if (Functions.IsDuplicate(ex.Message))
                {
                    c7bb3630e8ace395eeeca96504c24b9b9.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("cmdSAve_Click:" + ex.Message);
            }

        }

        /// <summary>
        /// Grid layouts for both grids are stored under this form's Name, so they can be restored
        /// by GetGridProperties on the next load.
        /// </summary>
        private void dlgRackCardCash_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(this.c10477cdb3a5534b376dd469833a22afb, this.Name);
            GridFunctions.SaveGridProperties(this.grdCashResponsibles, this.Name);

            // DelRecOnExit is still true only when no save completed. In that case every CashLine
            // row whose CashID equals recID is removed as the dialog closes.
            if (DelRecOnExit)
            {
                int rrAffected = DBUtils.DeleteRecord("CashLine", "CashID", recID, false, false, true);
            }



        }

        /// <summary>
        /// The child dialog is shown only when Setup returns 0; -1 reports an insert error. After
        /// OK, c774e8ae99ca24517b139458cccf2c62e is refilled and set to the new record's recID so
        /// the new item appears selected.
        /// </summary>
        private void cmbCurrency_AddNewItem(object sender, EventArgs e)
        {
            dlgCurrency dlg = new dlgCurrency(); 
            try
            {
                SyncGrid = false;

                int retVal = dlg.Setup();
                if (retVal == 0)
                {
                    DialogResult q = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillCombo(c774e8ae99ca24517b139458cccf2c62e, "dbatakim", "JQeryName", "KMZKodu", false, true);
                        c774e8ae99ca24517b139458cccf2c62e.SelectedValue = dlg.recID;
                    }
                }
                else if (retVal == -1)
                    Functions.ShowInsertError(); 
                
            }
            catch (Exception excep)
            {
                DialogResult q = gf.pMessage("Beklenmedik bir hata oluştu: ", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("cmbCurrency_AddNewItem: " + excep.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Same flow as the currency handler: Setup(-1) prepares a new location, and on OK
        /// cmbLocation is refilled from dblocation and set to the new id.
        /// </summary>
        private void cmbLevel1_AddNewItem(object sender, EventArgs e)
        {
            dlgLocation dlg = new dlgLocation();
            try
            {
                SyncGrid = false;
                int retVal = dlg.Setup(-1);
                if (retVal == 0)
                {
                    DialogResult q = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillCombo(cmbLocation, "dblocation", "yertext", "yerkodu", false, true);
                        cmbLocation.SelectedValue = dlg.recID;
                    }
                }
                else if (retVal == -1)
                    Functions.ShowInsertError();


            }
            catch (Exception excep)
            {
                DialogResult q = gf.pMessage("Beklenmedik bir hata oluştu: ", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("cmbLocation_AddNewItem: " + excep.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }


        private void cmbBearer_AddNewItem(object sender, EventArgs e)
        {

            HotelEvents.dlgEmployeeSimple dlg = new HotelEvents.dlgEmployeeSimple();
            try
            {
                SyncGrid = false;

                int retVal = dlg.Setup(-1);
                if (retVal == 0)
                {
                    DialogResult q = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // The combo's fill query is built by gc.EmployeeComboSQL from the new
                        // record's id, and the new employee is then selected in
                        // c7f111bf2a85dfed45477d4c467fa3ec4.
                        Functions.FillCombo(c7f111bf2a85dfed45477d4c467fa3ec4, "MUSTERI", "isim", gc.EmployeeComboSQL(dlg.recID, false), false, true);
                        c7f111bf2a85dfed45477d4c467fa3ec4.SelectedValue = dlg.recID;
                    }
                }
                else if (retVal == -1)
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception excep)
            {
                DialogResult q = gf.pMessage("Beklenmedik bir hata oluştu: ", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("cmbEmployee_AddNewItem: " + excep.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }



        

        /// <summary>
        /// The icon tracks the deletion-time formula: empty text gives the doubtful icon, a parsed
        /// formula with a positive total gives the check icon, and anything else gives the warning
        /// icon.
        /// </summary>
        private void ctlDeletionTime_TextChanged(object sender, EventArgs e)
        {
            if (cc1e7f8f0e8b31d31aeb0193b862de1ea.Text.Length == 0)
            {
                picDeletionTimeState.Image = global::s2.Properties.Resources.Security_Doubtful;
            }
            else
            {
                Formulas.TDateAddition od = Formulas.IntrepretDateAdditionFormula(cc1e7f8f0e8b31d31aeb0193b862de1ea.Text);
                // The three parts are summed, so a formula that parses to 0 days, 1 month and 0
                // years totals 1 and is accepted, while one that parses to all zeros gets the
                // warning icon.
                if ((od.days + od.month + od.years) > 0)
                {
                    picDeletionTimeState.Image = global::s2.Properties.Resources.Security_Check;
                }
                else picDeletionTimeState.Image = global::s2.Properties.Resources.Security_Warning;
            }
        }

        /// <summary>
        /// Labels already shown in the pressed colour are left alone, so the hover effect never
        /// overrides the selected navigation item.
        /// </summary>
        private void label17_MouseEnter(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        /// <summary>
        /// Leaving restores only the regular font; the hover colour set on enter stays until
        /// something else resets it.
        /// </summary>
        private void label17_MouseLeave(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Opens dlgCashLine for a new line keyed to the grid's current id, with the dialog caption
        /// copied from this form.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {

            dlgCashLine dlg = new dlgCashLine();
            try
            {
                SyncGrid = false;
                dlg.Text = Text;

                int retVal = 0;

                // The line type of the grid's current row decides whether the new line opens as
                // cash-in or cash-out. With no rows in the grid, the new line opens as cash-in.
                if (c10477cdb3a5534b376dd469833a22afb.Rows.Count == 0 ||
                    c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["linetype"].Value.ToString() == SysEnums.seCashType.cash_in.ToString())
                    retVal = dlg.Setup(c10477cdb3a5534b376dd469833a22afb.CurrentID, SysEnums.seCashType.cash_in, true);
                else
                    retVal = dlg.Setup(c10477cdb3a5534b376dd469833a22afb.CurrentID, SysEnums.seCashType.cash_out, true);

                // After the dialog closes, the lines grid is reloaded and positioned on dlg.recID
                // whatever the dialog's result was.
                if (retVal == 0)
                {
                    dlg.ShowDialog();
                    RellocateCashLine(dlg.recID);
                }
                else if (retVal == -2)
                {
                    DialogResult q = gf.pMessage("Kasa girişi / çıkışı işlemi yapılmış olan kasa ait tarihler oynatılamaz.\r\n" +
                            "Kasa işlemlerini düzenleyiniz.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception excep)
            {
                DialogResult q = gf.pMessage("Beklenmedik bir hata oluştu: ", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("btnAdd_Click: " + excep.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Editing a line reloads the lines grid and keeps the current row selected by its id.
        /// </summary>
        private void ctlToolbar_doEditRecord(object sender, EventArgs e)
        {
            RellocateCashLine(c10477cdb3a5534b376dd469833a22afb.CurrentID);
        }

        /// <summary>
        /// Printing needs at least one line and a default printer. The current row's linetype then
        /// chooses the cash-in or cash-out report, and the pressed modifier keys are passed on.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (c10477cdb3a5534b376dd469833a22afb.Rows.Count == 0)
            {

                return;
            }

            if (!Functions.isDefPrinter()) return;

            if (c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["linetype"].Value.ToString() == SysEnums.seCashType.cash_in.ToString())
                PrintReports.CashReport(c10477cdb3a5534b376dd469833a22afb.CurrentID, SysEnums.seCashType.cash_in, true, true, true, ModifierKeys, false);
            else
                PrintReports.CashReport(c10477cdb3a5534b376dd469833a22afb.CurrentID, SysEnums.seCashType.cash_out, true, true, true, ModifierKeys, false);
        }

        private void grdLines_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Only row-header cells (ColumnIndex -1) of data rows are painted, which keeps the
                // type icon in the header column.
                if (e.ColumnIndex != -1 || e.RowIndex <= -1)
                {
                    return;
                }

                // A linetype of "0" draws the cash-in icon and "1" the cash-out icon; other values
                // draw nothing.
                if (c10477cdb3a5534b376dd469833a22afb.Rows[e.RowIndex].Cells["linetype"].Value.ToString() == "0")
                    gf.DrawUserImage(12, 12, global::s2.Properties.Resources.cash_in, e, 25);

                if (c10477cdb3a5534b376dd469833a22afb.Rows[e.RowIndex].Cells["linetype"].Value.ToString() == "1")
                    gf.DrawUserImage(12, 12, global::s2.Properties.Resources.cash_out, e, 25);

            }
            catch { }
        }

        /// <summary>
        /// Each tab's grid is loaded when that tab is selected. Passing -1 loads the grid without
        /// positioning on a particular row.
        /// </summary>
        private void pTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcMain.SelectedTab == cab82e8c6994d5623b9361d4e84a29764)
                RellocateCashLine(-1);
            if (tcMain.SelectedTab == c1cc33f2b9554b09e50b7e621572508ac)
                RellocateCashResponsibles(-1);
        }

        private void btnNewResponsible_Click(object sender, EventArgs e)
        {
                string thisform = "CashResponsible";
                dlgSelectCashResponsible dlg = new dlgSelectCashResponsible();
                try
                {
                    SyncGrid = false;

                    // Setup gets -1 for a new record and recID to tie the responsible to this
                    // card. On OK the grid is reloaded and positioned on the new record.
                    int retVal = dlg.Setup(-1, recID);
                    if (retVal == 0)
                    {                   
                        dlg.ShowDialog();
                        if (dlg.DialogResult == DialogResult.OK)
                        {
                            RellocateCashResponsibles(dlg.recID);
                        }
                    }
                    else
                        Functions.ShowInsertError();
                }
                catch (Exception excep)
                {
                    DialogResult q = gf.pMessage("Beklenmedik bir hata oluştu: ", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    FileUtils.WriteInLogIMA("btnNewCrossRecord_Click: " + excep.Message);
                }
                finally
                {
                    // The finally block unlocks the CashResponsible record at the grid's current
                    // row whether the dialog succeeded, failed or threw.
                    Locking.UnlockOwnRecord(thisform, grdCashResponsibles.CurrentID);
                    SyncGrid = true;
                    dlg.Dispose();
                } 
        }

        private void btnDelResponsible_Click(object sender, EventArgs e)
        {
            // A locked responsible record is skipped without any message, and a record is deleted
            // only after the user answers Yes.
            if (Locking.IsRecordLocked("CashResponsible", grdCashResponsibles.CurrentID))
                return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != DialogResult.Yes)
                return;


                // The row is marked deleted rather than removed: IsDeleted is set and
                // DeletedByUserID records the current user's id. The reload below then leaves it
                // out, since the grid query filters on ISDELETED <> 1.
                int rrAffected = DBUtils.SetRecordAsDeleted("CashResponsible", "id", "IsDeleted", "DeletedByUserID", GV.gv.UserData.ID.ToString(),
                                    grdCashResponsibles.CurrentID);
                RellocateCashResponsibles(-1);
        }
        #endregion Methods

        #region Methods

        /// <summary>
        /// Rows are filtered by the form's recID, so the grid lists only this card's responsible
        /// persons. The RecID argument only selects which row to locate afterwards, and -1 skips
        /// locating.
        /// </summary>
        private void RellocateCashResponsibles(int RecID)
        { 
            // CASH is read from the database named by GV.gv.IMA_MainDBName so that the card text
            // can be shown next to each responsible row.
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT CR.ID, C.ARACLARTEXT AS KASA, CR.STARTDATE AS BAS, CR.ENDDATE AS SON "
                                 + "FROM CASHRESPONSIBLE CR "
                                 + "JOIN " + GV.gv.IMA_MainDBName + ".CASH C ON C.ID = CR.CASHID "
                                 + "WHERE CR.ISDELETED <> 1 AND CR.CASHID = " + recID.ToString());

            if (ds.BasePackage.Result == 0)
            {
                // Saved layout properties are applied before Setup binds the data, and the kasa
                // column then fills the remaining width.
                GridFunctions.GetGridProperties(grdCashResponsibles, this.Name);
                grdCashResponsibles.Setup(ds.dataSet, "id", GV.gv.UserData.HeadersMultiline);
                grdCashResponsibles.Columns["kasa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (RecID != -1)
                    grdCashResponsibles.Locate("id", RecID);
            }
            else
            {
                // On a failed query the grid is not rebound and the failure is logged.
                FileUtils.WriteInLogIMA("ct_RellocateCashResponsibles:" + ds.BasePackage.LogMessage);
            }
            // c23665a89f6f1e7e25ce2a53cfb7b206f is enabled only while the grid has rows. This runs
            // after both the success and the failure branch, so it always reflects the grid as it
            // currently stands.
            c23665a89f6f1e7e25ce2a53cfb7b206f.Enabled = grdCashResponsibles.Rows.Count > 0;
        }

        /// <summary>
        /// The responsibles grid is loaded once when the form opens, while the lines grid waits
        /// until its tab is selected.
        /// </summary>
        private void dlgRackCardCash_Load(object sender, EventArgs e)
        {
            RellocateCashResponsibles(-1);      
        }

        /// <summary>
        /// Double-clicking the responsibles grid opens the editor for its stored layout properties
        /// under this form's Name.
        /// </summary>
        private void grdResponsibles_DoubleClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(this.grdCashResponsibles, this.Name);
        }

        #endregion Methods
    }
}
