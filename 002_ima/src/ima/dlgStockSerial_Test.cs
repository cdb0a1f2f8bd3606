/*
 * Edits one StockLocalVatVSTO row through a dialog: a date picker stored as FactorConversion, a
 * description text and a PartnerType combo stored as UnitOfMeasure. Callers run Setup first, which
 * stores the row ID and serial ID and fills the controls; btnOK_Click then writes an UPDATE or
 * INSERT in a transaction. recID == -1 means a new row, and after an insert recID holds the new
 * key. A toolbar dropdown opens dlgPartner to add or edit the selected PartnerType, then reloads
 * the combo.
 */
using System;
using System.Windows.Forms;
using Repository;
using Utils;

namespace ima
{
    public partial class dlgStockSerial_Test : dlgBase
    {
        #region Constructor

        public dlgStockSerial_Test()
        {
            InitializeComponent();
        }
        #endregion

        #region Header
        /// <summary>
        /// Translates the two menu captions at show time and builds the title from recID and
        /// copyID, so Setup must already have set recID.
        /// </summary>
        private void dlgItemMaster_Load(object sender, EventArgs e)
        {
            var Mn = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Objecto fisíco");
            var ML = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Linha");

            menuNewLine.Text = Mn;
            menuEditLine.Text = ML;

            SetTitle(recID, copyID);
            
            dDate.Focus();
        }


        #region Setup
        /// <summary>
        /// Returns 0 on success and -1 on any failure. Example: Setup(-1, 7) only fills the combo
        /// and returns 0; a later OK inserts with TransactionId 7.
        /// </summary>
        public Int32 Setup(Int32 id, Int32 SerialID)
        {
            try
            {
                recID = id;
                serialID = SerialID;

                // The combo is filled before SetupFields so the stored UnitOfMeasure can be
                // selected in it.
                Functions.FillCombo(cboPartnerType, "PartnerType", "TransAG", "PartnerType", false, true);

                if (recID != -1)
                {
                    global::Utils.Definitions.TDataSetStruct retStandalone = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM StockLocalVatVSTO WHERE ID = " + recID, DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                
                    // A nonzero Result means the query failed, so no fields are loaded.
                    if (retStandalone.BasePackage.Result != 0)
                    {
                        return -1;
                    }
                
                    // If no row matches, Rows[0] throws and the catch returns -1.
                    System.Data.DataRow rowIData = retStandalone.dataSet.Tables[0].Rows[0];

                    SetupFields(rowIData);
                }

                return 0;
            }
            catch (Exception E)
            {
                global::Utils.Definitions.TBaseStruct TD = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Exception: " + E.Message);

                return -1;
            }
        }

        /// <summary>
        /// FactorConversion is read as an Int32 into the date picker, and only when it is not
        /// DBNull, so a null keeps the picker's -1 default.
        /// </summary>
        private void SetupFields(System.Data.DataRow dReader)
        {
            if (dReader["FactorConversion"] != DBNull.Value)
                dDate.Value = Convert.ToInt32(dReader["FactorConversion"]);

            edtDescription.Text = dReader["Description"].ToString();
            Functions.SetComboValue(cboPartnerType, dReader["UnitOfMeasure"]);
        }
        #endregion Setup
        #endregion Header

        #region Clicks
        /// <summary>
        /// recID picks UPDATE or INSERT; the three shared parameters are added after the branch
        /// because both statements use them.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            System.Data.Common.DbCommand command = null;

            if (recID != -1)
            {
                // Update
                command = DatabaseUtils.DBUtils.CommandUpdate();
                command.CommandText = "UPDATE StockLocalVatVSTO SET FactorConversion=@FactorConversion, Description = @Description, UnitOfMeasure = @UnitOfMeasure WHERE ID = " + recID;                
            }
            else
            {
                // Insert
                command = DatabaseUtils.DBUtils.CommandInsert();
                // ExtraField10 is the literal '3' and CreatedDate comes from the database's NOW().
                command.CommandText = "INSERT INTO StockLocalVatVSTO" +
                                      "(cStamp, CreatedUserID, CreatedDate, ExtraField10, TransactionId, FactorConversion, Description, UnitOfMeasure) " +
                                      "VALUES" +
                                      "(@cStamp, @CreatedUserID, NOW(), '3', @TransactionId, @FactorConversion, @Description, @UnitOfMeasure)";                     
                
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CreatedUserID", GV.gv.UserData.ID));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@TransactionId", serialID));                
            }
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@Description", edtDescription.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@UnitOfMeasure", Functions.ComboSelValue(cboPartnerType)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@FactorConversion", dDate.Value));

            try
            {
                global::Utils.Definitions.TTransactionStruct TT = DatabaseUtils.DBUtils.BeginTransaction();

                // The command must join DBUtils' open transaction so that Commit or Rollback
                // covers it.
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();

                // The new key is read before Commit, inside the same transaction, so recID names
                // the inserted row for the caller.
                if(recID == -1)
                {
                    recID = DatabaseUtils.DBUtils.ReturnPK("StockLocalVatVSTO", "ID");
                }

                global::Utils.Definitions.TBaseStruct TD = DatabaseUtils.DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception E)
            {
                global::Utils.Definitions.TBaseStruct TD = DatabaseUtils.DBUtils.Rollback();

                FileUtils.WriteInLogIMA("Exception: " + E.Message);
                // On failure the dialog stays open and DialogResult is left unset, so the user can
                // retry.
                return;
            }

            // DialogResult is set to OK only after a commit. DelRecOnExit is cleared only on
            // commit.
            this.DialogResult = DialogResult.OK;
        }
        #endregion Clicks

        #region Events

        /// <summary>
        /// Serves both menu items. For menuEditLine the selected PartnerType is locked and passed
        /// to dlgPartner; for menuNewLine -1 is passed. If the record is already locked, the method
        /// returns without opening anything.
        /// </summary>
        private void cmdEditPartnerGroup_Click(object sender, EventArgs e)
        {
            dlgPartner F = new dlgPartner();

            Int32 id = Functions.ComboSelValue(cboPartnerType);

            try
            {
                SyncGrid = false;

                Int32 selID = -1;
                
                if (sender == menuEditLine)
                {
                    if (Locking.IsRecordLocked("PartnerType", id))
                    {
                        return;
                    }
                    
                    Locking.LockRecord("PartnerType", id);

                    selID = id;
                }

                Int32 ret = F.Setup(selID);
                
                if (ret == 0)
                {
                    DialogResult result = F.ShowDialog();
                    
                    // The combo is reloaded and set to F.recID whatever the child dialog returned,
                    // so new or renamed types show up.
                    Functions.FillCombo(cboPartnerType, "PartnerType", "TransAG", "PartnerType", false, true);
                    Functions.SetComboValue(cboPartnerType, F.recID);
                }
                else
                {
                    // -2 from dlgPartner.Setup is reported as a duplicate or blank code; other
                    // nonzero values get the generic insert error.
                    if (ret == -2)
                    {
                        global::Utils.gf.pMessage("Já existe um valor semelhante para o código inserido ou em branco!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    }
                    else
                    {
                        Functions.ShowInsertError();
                    }

                }
            }
            catch (Exception E)
            {
                DialogResult result = global::Utils.gf.pMessage("Erro ao abrir a janela!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");

                FileUtils.WriteInLogIMA("Exception: " + E.Message);
            }
            finally
            {
                // Runs on every path, including the early return for a locked record: unlocks the
                // id, restores SyncGrid and disposes the child dialog.
                Locking.UnlockOwnRecord("PartnerType", id);
                SyncGrid = true;
                F.Dispose();
            }
        }

        /// <summary>
        /// Wired to menuChange.Click, so each time the dropdown opens, editing is enabled only when
        /// the combo has a positive selection.
        /// </summary>
        private void cboUnityOfMesurePartnerGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            menuEditLine.Enabled = Functions.ComboSelValue(cboPartnerType) > 0;
        }
        #endregion Events
    }
}
