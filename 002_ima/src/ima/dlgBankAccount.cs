using DatabaseUtils;
using FastReport;
using pComponents;
using Repository;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using Microsoft.VisualBasic;


namespace ima
{
    public partial class dlgBankAccount : dlgLeftMenuBase
    {
        #region = Class Variables =
        public int recID = GV.gv.NegativeID;
        public int copyID = GV.gv.NegativeID;
        public int BankID = -1;
        public bool IsFromSetup = false;
        #endregion

        public dlgBankAccount()
        {
            InitializeComponent();
        }

        #region = Event Functions =
        private void Dialog_Load(System.Object sender, System.EventArgs e)
        //===============================================================
        {
            SetTitle(recID, copyID);
            tabBankAccount.HideTabs = true;
            txtBankAccNo.Focus();
        }

        public int Setup(int id, int bankID)
        //========================
        {
            DbCommand cmd;
            TDataSetStruct strResult;
            DataRow row;
            try
            {
                IsFromSetup = true;
                recID = id;
                BankID = bankID;
                Functions.FillMultiColumnCombo(cbxGLAccount, Cnsts.GLAccIDStr, Cnsts.GLAccNameStr, Tables.GLAccount.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(cbxCurrency, Cnsts.CurrencyCodeStr, Cnsts.CurrencyNameStr, Cnsts.SelectCurrencies, false, true);
                Functions.FillMultiColumnCombo(cbxSpendPlace, Cnsts.SpendPlaceIDStr, Cnsts.NameLang1Str, Tables.SpendPlace.dataSet.Copy(), false, true);
                //Validate if New or Edit
                if (recID == GV.gv.NegativeID)
                {

                    cmd = DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand = DatabaseUtils.DBUtils.dbConnection.CreateCommand();
                    cmd = DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand;
                    cmd.CommandText = Cnsts.InsertNewBankAccount;
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32(Cnsts.BankIDStr, BankID));
                    TTransactionStruct transBegin = DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;
                    int returnValue = cmd.ExecuteNonQuery();
                    recID = DBUtils.ReturnPK(Cnsts.BankAccountTableStr, Cnsts.BankAccountIDStr);
                    TBaseStruct transCommit = DBUtils.Commit(Name + ".BankAccount");
                    DelRecOnExit = true;
                }
                else
                {
                    //Get BankAccount Information
                    strResult = DBUtils.GetDataSet(Cnsts.SelectBankAccount + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (strResult.BasePackage.Result != GV.gv.ResultOk)
                        return GV.gv.ResultError;
                    row = strResult.dataSet.Tables[0].Rows[0];
                    FillGeneralInformation(row);
                }
                ucContactPerson1.ParentName = Name;
                ucContactPerson1.BankAccID = recID;
                ucContactPerson1.GetContact(-1);
                
                //Email
                ucEmail1.ParentName = Name;
                ucEmail1.BankAccID = recID;
                ucEmail1.GetEmail(-1);

                //Address Messenger
                ucMessengerAddress1.ParentName = Name;
                ucMessengerAddress1.BankAccID = recID;
                ucMessengerAddress1.GetMessengerAddress(-1);
                
                //Phones
                ucPhone1.ParentName = Name;
                ucPhone1.BankAccID = recID;
                ucPhone1.GetPhone(-1);


                TDataSetStruct dataSet = DBUtils.GetDataSet(string.Format(Cnsts.CountTransactionsAssociatedToBankAccount, recID));
                if (FinFunc.GetObjValInt(dataSet.dataSet.Tables[0].Rows[0][Cnsts.CounTransactionsAssociated], 0) > 0)
                {
                    cbxGLAccount.Enabled = false;
                    cbxCurrency.Enabled = false;
                }

                return GV.gv.ResultOk;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ERROR dlgBankAccount.Setup: " + ex.Message);
                return GV.gv.ResultError;
            }
            finally
            {
                IsFromSetup = false;
                tabBankAccount.SelectedIndex = 0;
            }
        }

        private void FillGeneralInformation(DataRow row)
        //==============================================
        {
            txtBankAccNo.Text = row[Cnsts.BankAccNoStr].ToString();
            txtReference.Text = row[Cnsts.ReferenceStr].ToString();
            Functions.SetComboValue(cbxGLAccount, row[Cnsts.GLAccIDStr]);
            Functions.SetComboValue(cbxCurrency, row[Cnsts.CurrencyCodeStr]);
            chkBlockUpdateFromLab.Checked = gf.GetBoolVal(row[Cnsts.BlockUpdateFromLABStr]);
            Functions.SetComboValue(cbxSpendPlace, row[Cnsts.SpendPlaceIDStr]);
        }

        private void Save_Click(System.Object sender, System.EventArgs e)
        //=========================================
        {
            TDataSetStruct strResult;
            DbCommand cmd = null;

            if (txtBankAccNo.Text.Trim() == "")
            {
                gf.pMessage(Cnsts.ErrorDescSetAccountID, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtBankAccNo.Focus();
                return;
            }
            strResult = DBUtils.GetDataSet(string.Format(Cnsts.UpdateBankAccountUsedInTransactions, recID, txtBankAccNo.Text.Replace("'", "''")));

            if (strResult.dataSet.Tables[0].Rows.Count > 0)
            {
                var result = gf.pMessage(Cnsts.HasTransactionsErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

                txtBankAccNo.Focus();
                return;
            }

            cmd = DBUtils.CommandUpdate();
            cmd.CommandText = Cnsts.UpdateBankAccountlocal + recID.ToString();
            //Add Information
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Cnsts.SpendPlaceIDStr, cbxSpendPlace.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamString(Cnsts.BankAccNoStr, txtBankAccNo.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString(Cnsts.ReferenceStr, txtReference.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Cnsts.GLAccIDStr, cbxGLAccount.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Cnsts.CurrencyCodeStr, cbxCurrency.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(Cnsts.BlockUpdateFromLABStr, chkBlockUpdateFromLab.Checked));
            try
            {
                TTransactionStruct transBegin = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int returnValue = cmd.ExecuteNonQuery();
                if (recID == GV.gv.NegativeID)
                    recID = DBUtils.ReturnPK(Cnsts.BankAccountTableStr, Cnsts.BankAccountIDStr);
                //In case BlockUpdateFromLab is True, Execute SP
                if (chkBlockUpdateFromLab.Checked)
                    DBUtils.RunOneSQLwException(Cnsts.UpdateGLAccountBankAccIDNull + recID, false);
                
                TBaseStruct transCommit = DBUtils.Commit(Name + ".Save_Click");
                DelRecOnExit = false;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                TBaseStruct transRollback = DBUtils.Rollback();
                if (Functions.IsDuplicate(ex.Message))
                {
                    txtBankAccNo.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("ERROR Lights.Save_Click: " + ex.Message);
            }

        }

        private void dlgBankAccount_FormClosing(object sender, FormClosingEventArgs e)
        //=========================================
        {
            try
            {
                if (DelRecOnExit)
                    DBUtils.DeleteRecord(Cnsts.BankAccountTableStr, Cnsts.BankAccountIDStr, recID, false, false, true);
            }
            catch (Exception ex)
            {
                var result = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(Cnsts.DeleteExceptionError + ex.Message);
            }
            ucContactPerson1.SaveGridState();
            ucPhone1.SaveGridState();
            ucEmail1.SaveGridState();
            ucMessengerAddress1.SaveGridState();
        }

        private void linklabel_MouseEnter(object sender, EventArgs e)
        //================================================================
        {
            if ((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pComponents.pLabel).Font = new Font((sender as pComponents.pLabel).Font, FontStyle.Bold);
                (sender as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void linklabel_MouseLeave(object sender, EventArgs e)
        //================================================================
        {
            if ((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
                (sender as pComponents.pLabel).Font = new Font((sender as pComponents.pLabel).Font, FontStyle.Regular);
        }


        private void label1_Click(object sender, EventArgs e)
        //================================================================
        {
            tabBankAccount.SelectedIndex = 0;
        }

        private void label2_Click(object sender, EventArgs e)
        //================================================================
        {
            //Contacts
            tabBankAccount.SelectedIndex = 1;
        }       

        private void btnNewGLAccount_Click(object sender, EventArgs e)
        //===========================================================
        {
            dlgGLAccount dlg = new dlgGLAccount();
            try
            {
                //Do not use the variable DetailSyncro on my grid in this case            
                SyncGrid = false;
                int setupResult = dlg.Setup(GV.gv.NegativeID);
                if (setupResult == GV.gv.ResultOk)
                {
                    DialogResult dlgResult = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbxGLAccount, Cnsts.GLAccIDStr, Cnsts.GLAccNameStr, Tables.GLAccount.dataSet.Copy(), false, true);
                        Functions.SetComboValue(cbxGLAccount, dlg.recID);

                    }
                }
                else if (setupResult == GV.gv.ResultError)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(Cnsts.UnExpectedError, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(Cnsts.NewCurrencyMessage + ex.Message);
            }
            finally
            {
                //Restore the variable DetailSyncro for general use
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void btNew_Click(object sender, EventArgs e)
        //================================================================
        {
            dlgSpendPlace dlg = new dlgSpendPlace();
            try
            {                
                if (dlg.Setup(GV.gv.NegativeID) == GV.gv.ResultOk)
                {                    
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbxSpendPlace, Cnsts.SpendPlaceIDStr, Cnsts.NameLang1Str, Tables.SpendPlace.dataSet.Copy(), false, true);
                        Functions.SetComboValue(cbxSpendPlace, dlg.recID);

                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(Cnsts.UnExpectedError, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(Cnsts.UnexpectedNewCurrencyMessage + ex.Message);
            }
            finally
            {
                dlg.Dispose();
            }
        }
        #endregion

    }
}
