/*
 * Shows an existing ticket message as view-only, or records a new one. Setup(id) fills the
 * advisor, contact and media combos; when id is not -1 it loads that TICKETS_MESSAGES row into the
 * controls through SetData and disables every input and the OK button. For a new message,
 * btnOK_Click inserts a row linked to ticketid, then begins the follow-up updates that use recID.
 * recID is shared state: -1 means a new message, and after the insert it holds the key returned by
 * DBUtils.ReturnPK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;
using GV;
using System.ServiceModel;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima.Home.SupportTickets
{
    public partial class dlgSupportTicketMessage : Repository.dlgBase
    {
        /// <summary>
        /// -1 marks a new message; both Setup and btnOK_Click branch on it, and the later UPDATE
        /// statements in btnOK_Click use its value to target the row.
        /// </summary>
        public int recID = -1;
        public int ticketid = -1;
        public dlgSupportTicketMessage()
        {
            InitializeComponent();     
        }

        #region Invoker methods

        /// <summary>
        /// Returns 0 on success and -1 when the query reports a nonzero Result or any exception is
        /// thrown; both failure paths write the message to the log.
        /// </summary>
        public int Setup(int id)
        {
            TDataSetStruct clsDataset;
            DataRow row;
            try
            {
                recID = id;
                // The combos are filled before SetData runs, because SetData selects entries in
                // them by stored key value.
                Functions.FillMultiColumnCombo(cmbAdvisor, "Colaborador", "Nome", gf.dlgTabelaClone.dataSet.Copy(), false, true);
                Functions.FillCombo(cmbContact, "PCONTACTOS", "WHERE CODIGO = 1", "NOME", false, true);
                Functions.FillCombo(cmbMessageMedia, "TICKETS_MEDIA", "", "MEDIA", false, true);
                
                // A new message needs no loading, so the controls stay empty and editable.
                if (recID == -1)
                {
                }
                else
                {
                   clsDataset = DBUtils.GetDataSet("SELECT * FROM TICKETS_MESSAGES WHERE RecID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (clsDataset.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(Name + " Setup: " + clsDataset.BasePackage.LogMessage);
                        return -1;
                    }
                    // Takes the first row without checking the count; if the id matches no row,
                    // the indexer throws and the catch returns -1.
                    row = clsDataset.dataSet.Tables[0].Rows[0];
                    SetData(row);

                    #region Rights

                    // An existing message is read-only here: every input and OK are disabled.
                    // txtAssunto uses ReadOnly instead, so its long text can still be scrolled.
                    cmbAdvisor.Enabled = false;
                    cmbContact.Enabled = false;
                    chkFodappSM.Enabled = false;
                    txtAssunto.ReadOnly = true;
                    txtText.Enabled = false;
                    txtTempo.Enabled = false;
                    btnOK.Enabled = false;
                    cmbMessageMedia.Enabled = false;
                    

                    #endregion Rights
                }

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(Name + " Setup: " + ex.Message);
                return -1;
            }

            finally
            {

            }
        }

        /// <summary>
        /// Copies one TICKETS_MESSAGES row into the controls; the combo values are matched against
        /// the items loaded in Setup.
        /// </summary>
        private void SetData(DataRow row)
        {

            Functions.SetComboValue(cmbAdvisor, row["COLABORADOR"]);
            Functions.SetComboValue(cmbContact, row["CONTACTO"]);
            txtAssunto.Text = row["ASSUNTO"].ToString();
            txtText.Text = row["DESCRICAO"].ToString();
            txtTempo.Text = Functions.MakeDouble(row["TEMPOEXECUCAO"]);
            Functions.SetComboValue(cmbMessageMedia, row["MEDIA"]);
            
        }

        #endregion Invoker methods

        /// <summary>
        /// The INSERT and its follow-ups run inside a transaction opened by
        /// DBUtils.BeginTransaction. On any exception, the transaction is rolled back, the error is
        /// logged, and message 7207 is shown with the exception text.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            TBaseStruct clsError;
            TTransactionStruct clsTransaction;
            MySqlCommand ms = DBUtils.CommandInsert();
            ms.CommandText = "INSERT INTO TICKETS_MESSAGES " +
                "(TICKETID,Colaborador,Contacto,Media,Assunto,Descricao,TempoExecucao,Resolucao) VALUES " +
                "(@TICKETID, @Colaborador,@Contacto,@Media,@Assunto,@Descricao,@TempoExecucao, @Resolucao)";
               
            

            ms.Parameters.Add(DBUtils.GetDBParamDecimal("@TempoExecucao", txtTempo.Text));
            ms.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@TICKETID", ticketid));
            ms.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Utilizador", GV.gv.UserData.ID));
            ms.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Contacto", cmbContact.SelectedValue));
            ms.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Colaborador", cmbAdvisor.SelectedValue));
            ms.Parameters.Add(DBUtils.GetDBParamString("@Assunto", txtAssunto.Text));
            ms.Parameters.Add(DBUtils.GetDBParamString("@Descricao", txtText.Text));
            ms.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Media", cmbMessageMedia.SelectedValue));
            ms.Parameters.Add(DBUtils.GetDBParamString("@Resolucao", txtText.Text));



            try
            {
                
                
                clsTransaction = DBUtils.BeginTransaction();
                ms.Transaction = DBUtils.dbTransaction;
                int Result = ms.ExecuteNonQuery();
                
                // recID is -1 for a new message, so this fetches the inserted key for the
                // following UPDATE statements.
                if (recID == -1)
                {
                    recID = DBUtils.ReturnPK("TICKETS_MESSAGES", "RecID");
                }

                DialogResult = DialogResult.OK;
                // Runs only when a contact is chosen. It stamps ULTIMAINTERACAO only if the stored
                // time is earlier than now.
                if (Functions.ComboSelValue(cmbContact) > 0)
                    DBUtils.RunOneSQLwException("UPDATE PCOLABORADORES SET ULTIMAINTERACAO = Now() WHERE CODIGO=" + Functions.ComboSelValue(cmbContact) + " and ULTIMAINTERACAO < Now()", false);

               
                // The chosen advisor becomes the parent ticket's latest responsible person.
                if (Functions.ComboSelValue(cmbAdvisor) > 0)
                    DBUtils.RunOneSQLwException("UPDATE TICKETS SET ULTIMORESPONSAVEL ="+ Functions.ComboSelValue(cmbAdvisor) + " WHERE RecID=" + ticketid, false);

                
                // When the text box is empty, the UPDATE is skipped and RESOLUCAO keeps the value
                // written by the insert.
                if (txtText.Text != "")
                {
                    ms = DBUtils.CommandUpdate();
                    ms.CommandText = "Update TICKETS_MESSAGES Set RESOLUCAO = @Resolution WHERE RecID=" + recID;
                    ms.Parameters.Add(DBUtils.GetDBParamString("@Resolution", txtText.Text));
                    ms.Transaction = DBUtils.dbTransaction;
                    int Result2 = ms.ExecuteNonQuery();
                }

                
                // The time is rewritten as a string parameter only when the box is not empty.
                if (txtTempo.Text != "")
                {
                    ms = DBUtils.CommandUpdate();
                    ms.CommandText = "Update TICKETS_MESSAGES Set TEMPOEXECUCAO = @Tempo WHERE RecID=" + recID;
                    ms.Parameters.Add(DBUtils.GetDBParamString("@Tempo", txtTempo.Text));
                    ms.Transaction = DBUtils.dbTransaction;
                    ms.ExecuteNonQuery();
                }

                
                if (Functions.ComboSelValue(cmbMessageMedia) > 0)
                    DBUtils.RunOneSQLwException("UPDATE TICKETS_MESSAGES SET MEDIA =" + Functions.ComboSelValue(cmbMessageMedia) + " WHERE RecID=" + recID, false);

                // DialogResult is set to OK before this point too, so a caller that checks it
                // still sees OK after a failure later in the try block.
                clsError = DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TBaseStruct st = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgSupportTicketMessage/BtnOK_Click: " + ex.Message);
                gf.pMessage(Translator.GetMessage(7207), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ex.Message);
            }
        }

       
    }
}
