/*
 * Creates or edits one tour service row: hotel, SZJ number, service, the two flags, quantity and
 * price. The caller runs Setup before showing the dialog. Setup checks the insert right, fills the
 * three combos and, for an existing record, copies its row from the view into the controls.
 * FormLoad then sets the title from recID and copyID. btnOK_Click writes the controls back with an
 * INSERT or an UPDATE inside a transaction. btnNewService_Click opens dlgTourSZJNo so a new SZJ
 * number can be added and then picked here.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using M = Microsoft;
using Repository;
using DatabaseUtils;

namespace ima
{
    public partial class dlgTourService : dlgBase
    {
        /// <summary>
        /// -1 means a new record. Setup sets it, and after a successful insert btnOK_Click replaces
        /// it with the generated key, so the caller can read the new ID once the dialog closes.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle in FormLoad; nothing in this class changes it.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Written to TOUR_SID on insert only; an update leaves the tour link as it is.
        /// </summary>
        public int tourID = -1;

        public dlgTourService()
        {
            InitializeComponent();
        }

        private void FormLoad(Object sender, EventArgs e)
        {
            SetTitle(recID, copyID);

            ucHotel.Focus();
        }

        /// <summary>
        /// Returns 0 when the dialog is ready. Returns -3 after a warning if the user lacks the
        /// insert right. Returns -1 if the load query fails or any exception occurs; the exception
        /// is logged and the transaction rolled back.
        /// </summary>
        public int Setup(int id, int TourID)
        {
            recID = id;
            tourID = TourID;
            Definitions.TDataSetStruct ds;

            // The CanInsert right is checked even when an existing record is opened for editing.
            if (!Functions.GetRightValue("UI_TOUR_TOUR_SERVICE", Functions.RightValues.CanInsert))
            {
                gf.pMessage("Felhasználói jogkör hiányában nem adható ki utazásszervezési nyilatkozat nyitás!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return -3;
            }
            try
            {
                // The combos are filled before DataRowToForm runs, because SetComboValue can only
                // select stored IDs that are already among the items.
                Functions.FillMultiColumnCombo(cmbSZJNo, "ID", "SZJ_NO", "SELECT ID, SZJ_NO FROM TOUR_TOUR_SZJ_NO", false, true);

                ucService.Setup("TOUR_TOUR_SERVICE", false, true);

                ucHotel.Setup("TOUR_HOTEL_IMA", false, true);

                if (recID != -1)
                {
                    // The view row is filtered by the user's language ID as well as the record ID.
                    ds = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM TOUR_TOUR_SZJNO_SERVICE_VIEW WHERE LANGID = {0} AND ID = {1}", GV.gv.UserData.LanguageID, recID.ToString()),
                                                                        DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

                    if (ds.BasePackage.Result != DBRESULTS.SUCCESS)
                        return -1;

                    // Only the first row is used. An empty result throws here, and the catch turns
                    // that into -1.
                    DataRow dr = ds.dataSet.Tables[0].Rows[0];

                    DataRowToForm(dr);
                }

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgTourService->Setup: " + ex.Message);
                Definitions.TBaseStruct baseStruct = DatabaseUtils.DBUtils.Rollback();
                return -1;
            }
        }

        /// <summary>
        /// Form vezerlo 
        /// </summary>
        /// <param name="dr"></param>
        private void DataRowToForm(DataRow dr)
        {
            Functions.SetComboValue(ucHotel.cbx, dr["HOTEL_IMA_ID"]);   
            Functions.SetComboValue(cmbSZJNo, dr["TOUR_TOUR_SZJ_NO_ID"]);        
            Functions.SetComboValue(ucService.cbx, dr["TOUR_TOUR_SERVICE_ID"]);  

            chkAlvas.Checked = gf.GetBoolVal(dr["ALVAS"]);             
            chkSzall.Checked = gf.GetBoolVal(dr["SZALL"]);

            // A database null leaves the box at the null value set in InitializeComponent.
            if (dr["PCS"] != DBNull.Value)
                txtPcs.Value = Convert.ToDouble(dr["PCS"]);
            if (dr["PRICE"] != DBNull.Value)
                txtPrice.Value = Convert.ToDouble(dr["PRICE"]);
        }

        /// <summary>
        /// Form vezerlobol osszerakom a DB mezot
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The hotel is the only field checked before saving; the dialog stays open so it can
            // be chosen.
            if ((Functions.ComboSelValue(ucHotel.cbx) <= 0))
            {
                gf.pMessage("No insert value!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ucHotel.Focus();
            }
            else
            {
                DbCommand dbCommand = null;

                // -1 selects the INSERT. Only the insert supplies TOUR_SID and USER_ID; the update
                // keys on @ID instead.
                if (recID == -1) //uj
                {
                    dbCommand = DBUtils.CommandUpdate();
                    dbCommand.CommandText = @"INSERT INTO TOUR_TOUR_SERVICE
                                    (TOUR_TOUR_SZJ_NO_ID, TOUR_SID, USER_ID, HOTEL_IMA_ID, ALVAS, SZALL, TOUR_TOUR_SERVICE_ID, PCS, PRICE)
                                    VALUES (@TOUR_TOUR_SZJ_NO_ID, @TOUR_SID, @USER_ID, @HOTEL_IMA_ID, @ALVAS, @SZALL, @TOUR_TOUR_SERVICE_ID, @PCS, @PRICE)";
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@TOUR_SID", tourID));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@USER_ID", GV.gv.UserData.ID));
                }
                else
                {
                    dbCommand = DBUtils.CommandUpdate();
                    dbCommand.CommandText = @"UPDATE TOUR_TOUR_SERVICE SET TOUR_TOUR_SZJ_NO_ID = @TOUR_TOUR_SZJ_NO_ID, HOTEL_IMA_ID = @HOTEL_IMA_ID,
                                    ALVAS = @ALVAS, SZALL = @SZALL, TOUR_TOUR_SERVICE_ID = @TOUR_TOUR_SERVICE_ID, PCS = @PCS, PRICE = @PRICE
                                    WHERE ID = @ID";
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@ID", recID));
                }

                // These parameters are added after the branch because the INSERT and the UPDATE
                // both use them.
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@HOTEL_IMA_ID", Functions.ComboSelValue( ucHotel.cbx)));
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@TOUR_TOUR_SZJ_NO_ID", Functions.ComboSelValue(cmbSZJNo)));
                dbCommand.Parameters.Add(DBUtils.GetDBParamString("@ALVAS", chkAlvas.Checked));
                dbCommand.Parameters.Add(DBUtils.GetDBParamString("@SZALL", chkSzall.Checked));
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@TOUR_TOUR_SERVICE_ID", Functions.ComboSelValue(ucService.cbx)));
                // Quantity and price are passed as the text box text, not as Value.
                dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@PCS", txtPcs.Text));
                dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@PRICE", txtPrice.Text));

                try
                {
                    DBUtils.BeginTransaction();

                    dbCommand.Transaction = DBUtils.dbTransaction;

                    int dbResult = dbCommand.ExecuteNonQuery();
                    // The new key is read inside the same transaction, before Commit.
                    if (recID == -1) 
                        recID = DatabaseUtils.DBUtils.ReturnPK("TOUR_TOUR_SERVICE", "ID");

                    Definitions.TBaseStruct baseStruct = DBUtils.Commit();

                    // Cleared only after Commit succeeds; on an exception it keeps its previous
                    // value.
                    DelRecOnExit = false;
                }
                catch (Exception ex)
                {
                    Definitions.TBaseStruct baseStruct = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("dlgTourService->btnOK_Click: " + ex.Message);
                }

                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Opens dlgTourSZJNo for a new record (-1). On OK the combo is refilled so the new row is
        /// among its items, then selected by that dialog's recID.
        /// </summary>
        private void btnNewService_Click(object sender, EventArgs e)
        {
            dlgTourSZJNo dlgNewTourSZJNo = new dlgTourSZJNo();
            try
            {
                // A non-zero Setup result shows the insert error and does not open the dialog.
                if (dlgNewTourSZJNo.Setup(-1) == 0)
                {
                    dlgNewTourSZJNo.ShowDialog();
                    if (dlgNewTourSZJNo.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cmbSZJNo, "ID", "SZJ_NO", "SELECT ID, SZJ_NO FROM TOUR_TOUR_SZJ_NO", false, true);

                        Functions.SetComboValue(cmbSZJNo, dlgNewTourSZJNo.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage("Error!" ,MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("dlgTourService->btnNewService_Click: " + ex.Message);
            }
        }

    }
}
