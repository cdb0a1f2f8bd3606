/*
 * Edits one compliance check-list head row in oCompCertHeads and the rows listed in its grid.
 * Setup must run before the form is shown: it either inserts a blank head or loads an existing
 * one, and it sets recID, which every later query, update and delete uses. A new head is flagged
 * with DelRecOnExit, and FormClosing deletes it unless OK has saved it. The grid buttons open
 * dlgEditComplCert, delete rows or copy template rows, and each path reloads the grid through
 * getIP.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.Common;
using Utils;
using Repository;
using Utils.Definitions;
using DatabaseUtils;
using ImaRemoteObjects;
using pComponents;

namespace ima
{
    public partial class dlgComplCert : dlgBase
    {
        /// <summary>
        /// Passed to SetTitle when the form loads; stays -1 unless a caller sets it.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Sale head key, written into new heads and into the oSaleHeadsSpecData row that the
        /// template copy replaces.
        /// </summary>
        public int SHID = -1;
        /// <summary>
        /// When true, double-clicking a grid row does not open the editor.
        /// </summary>
        public Boolean IsHistory = false;

        /// <summary>
        /// Stays -1 until Setup inserts or loads a head; after that it keys every statement in this
        /// form.
        /// </summary>
        public int recID = -1;
      
        public dlgComplCert()
        {
            InitializeComponent();
            grdData.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Returns 0 on success and -1 on failure. With id -1, it inserts an empty head and reads
        /// its key back with ReturnPK inside the same transaction, before Commit. Any exception,
        /// including a missing row for an existing id, is logged and returns -1.
        /// </summary>
        public int Setup(int id, int shID, Boolean ishistory)
        {
            try
            {
                SHID = shID;
                recID = id;
                IsHistory = ishistory;

                if (recID == -1)
                {
                    DbCommand tempCmd = DBUtils.CommandInsert();
                    tempCmd.CommandText = "Insert into oCompCertHeads (CheckList, SaleHeadID, CrUser) Values " +
                        "              (@CheckList,@SaleHeadID,@CrUser)";
                    tempCmd.Parameters.Add(DBUtils.GetDBParamString("@CheckList",""));
                    tempCmd.Parameters.Add(DBUtils.GetDBParamInt32("@SaleHeadID", SHID));
                    tempCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CrUser", GV.gv.UserData.ID));
                    DBUtils.BeginTransaction();
                    tempCmd.Transaction = DBUtils.dbTransaction;
                    int cnt1 = tempCmd.ExecuteNonQuery();
                    recID = DBUtils.ReturnPK("oCompCertHeads", "oCCHID");

                    TBaseStruct v2 = DBUtils.Commit();

                    // A new head is kept only if OK clears this flag; otherwise FormClosing
                    // deletes it.
                    DelRecOnExit = true;
                }
                else
                {
                    TDataSetStruct v1 = new TDataSetStruct(); ;
                    v1 = DBUtils.GetDataSet("select  * from oCompCertHeads where oCCHID =" + recID.ToString(),
                                                                       DBUtils.CustomCommandTimeOut_Lock);
                    if (v1.BasePackage.Result != 0)
                    {
                        return -1;
                    }

                    // Takes the first row only, because oCCHID identifies a single head.
                    DataRow cRow = v1.dataSet.Tables[0].Rows[0];
                    SetupData(cRow);
                }
                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("dlgEditMovements - " + e.Message);
                return -1;
            }
        }

        private void SetupData(DataRow cRow)
        {
            // The CheckList column fills teComment, and the Name column fills teName.
            teComment.Text = cRow["CheckList"].ToString();
            teName.Text = cRow["Name"].ToString();
          
        }


        private void dlgPOAdvEditTO_Load(object sender, EventArgs e)
        {
            SetTitle(1, copyID);
            teComment.Focus();
            // Passing -1 loads the grid without moving to any row.
            getIP(-1);
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only check-list name stops the save and leaves the dialog
            // open.
            if (teComment.Text.Trim() == "")
            {
                DialogResult v1 = gf.pMessage("Моля, въведете име на контролен лист!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                teComment.Focus();
            }
            else
            {

                DbCommand tempCmd = null;
                tempCmd = DBUtils.CommandUpdate();
                // Only the CheckList column is updated. recID is joined into the text, while the
                // value is passed as a parameter.
                tempCmd.CommandText = "Update oCompCertHeads Set CheckList=@CheckList where oCCHID = " + recID.ToString();

                tempCmd.Parameters.Add(DBUtils.GetDBParamString("@CheckList",teComment.Text));
                tempCmd.Parameters.Add(DBUtils.GetDBParamString("@Name",teName.Text));
                try
                {
                    TTransactionStruct tranStruct1 = DBUtils.BeginTransaction();
                    tempCmd.Transaction = DBUtils.dbTransaction;
                    int cnt = tempCmd.ExecuteNonQuery();
                    DBUtils.Commit();
                    DelRecOnExit = false;
                }
                catch (Exception v1)
                {
                    FileUtils.WriteInLogIMA("dlgPrOnLineStop APPLY: " + v1.Message);
                    // On an exception, the update is rolled back and DelRecOnExit keeps its
                    // earlier value.
                    TBaseStruct tStruct = DBUtils.Rollback();
                }
                this.DialogResult = DialogResult.OK;
            }
        }


        private void dlgPMProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the grid layout first. The head row is deleted only while DelRecOnExit is
            // still true, that is, when OK never committed it.
            GridFunctions.SaveGridProperties(grdData, this.Name);
            if (DelRecOnExit)
                DBUtils.DeleteRecord("oCompCertHeads", "oCCHID", recID, false, false, true);
        }

        private void btnProp_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdData, this.Name);
        }

        /// <summary>
        /// Shared by Add and Edit. Only the btnEdit sender locks and edits the current row; any
        /// other sender passes -1, so the child dialog creates a new row. A locked row returns
        /// early, but the finally block still runs.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            string tblName = "oCompCertHeads";
            dlgEditComplCert frm = new dlgEditComplCert();
            frm.CCHID = recID;          
            try
            {
                SyncGrid = false;
                int mID = -1;
                if (sender == btnEdit)
                {                       
                    if (Locking.IsRecordLocked(tblName, grdData.CurrentID))
                        return;
                    Locking.LockRecord(tblName, grdData.CurrentID);
                    mID = grdData.CurrentID;
                }
                if (frm.Setup(mID) == 0)
                {
                    DialogResult v1 = frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {                      
                        // Reloads the grid and moves the cursor to the row the child dialog saved.
                        getIP(frm.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult mesResult = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("edit MO 3: " + ex.Message);
            }
            finally
            {
                // Always releases the lock and disposes the child dialog, whether the path
                // succeeded, returned early or failed.
                Locking.UnlockOwnRecord(tblName, grdData.CurrentID);
                SyncGrid = true;
                frm.Dispose();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int rValue = DBUtils.DeleteRecord("oCompCertHeads", "oCCHID", grdData.CurrentID, false, true, true);
                getIP(-1);
            }
        }

        /// <summary>
        /// cb is the oCCHID to select after reloading; -1 selects none. Delete and Edit are enabled
        /// only when the grid has rows, and this also applies after a failed load.
        /// </summary>
        private void getIP(int cb)
        {
            TDataSetStruct oKS = DBUtils.GetDataSet("select * from oCompCertHeads where oCompCertHeads.SaleHeadID = " + recID.ToString());
            if (oKS.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grdData, this.Name);
                grdData.Setup(oKS.dataSet, "oCCHID", GV.gv.UserData.HeadersMultiline);
                if (cb != -1) grdData.Locate("oCCHID", cb);
            }
            else
            {
                FileUtils.WriteInLogIMA("dlgComplCert 1: " + oKS.BasePackage.LogMessage);
            }
            btnDelete.Enabled = btnEdit.Enabled = grdData.Rows.Count > 0;
        }


        private void grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so only data cells open the editor, and only for users
            // with edit rights outside history mode.
            if ((GV.gv.pageRight.canEdit) && (e.ColumnIndex > -1) && (e.RowIndex > -1) && (IsHistory == false))
                btnEdit_Click(btnEdit, null);
        }

        /// <summary>
        /// The Refresh button is wired to this handler, which just reloads the grid.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            getIP(-1);
        }

        /// <summary>
        /// Runs one transaction that clears this head's detail rows, copies the detail rows of the
        /// template head named by the settings key oCompCertTemplateID, and replaces this sale
        /// head's Move2oCompCertMO row in oSaleHeadsSpecData. Copied rows get Rate 0, and each
        /// oCCDID_To is resolved to this head's detail row with the same RecNo as the template
        /// target. Any failure rolls back all three steps.
        /// </summary>
        private void btnCopyTemplate_Click(object sender, EventArgs e)
        {
            try
            {

                DBUtils.BeginTransaction();
                DBUtils.RunOneSQLwException("delete from oCompCertDetails where oCCHID =" + recID, false);
                DBUtils.RunOneSQLwException(string.Format(@"
insert into oCompCertDetails (oCCHID,oNomID,oCCDID_To,oCCDID,Rate,Name,Level,RecNo,ControlRate,SelOptions,LimitOptions)
Select {0},                        
    oCompCertDetailsTemplate.oNomID,
case when oCCDID_To is null then null
else (select co.oCCDID from oCompCertDetails co where co.oCCHID = {0} and co.RecNo = (select t2.RecNo from oCompCertDetailsTemplate t2 where oCompCertDetailsTemplate.oCCDIDTo = t2.oCCDID))
end,                        
    oCompCertDetailsTemplate.oCCDID,                        
    Rate = 0,
    oCompCertDetailsTemplate.Name,
    oCompCertDetailsTemplate.Level,                        
    oCompCertDetailsTemplate.RecNo,
    oCompCertDetailsTemplate.ControlRate,
    oCompCertDetailsTemplate.SelOptions,
    oCompCertDetailsTemplate.LimitOptions
from oCompCertDetails oCompCertDetailsTemplate where oCompCertDetailsTemplate.oCCHID = (Select option_value from settings where settings.data_name = 'oCompCertTemplateID');
delete from oSaleHeadsSpecData where SaleHeadID = {1} and DataName = 'Move2oCompCertMO' INSERT INTO [dbo].[oSaleHeadsSpecData] VALUES ({1},'Move2oCompCertMO','',GetDate(),null);", recID, SHID), false);
                TBaseStruct bStruct = DBUtils.Commit();
                getIP(-1);
            }
            catch (Exception v1)
            {

                TBaseStruct bStruct = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgComplCert:  btnCopyTemplate_Click" + v1.Message);
                DialogResult v2 = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
        }
    }
}
