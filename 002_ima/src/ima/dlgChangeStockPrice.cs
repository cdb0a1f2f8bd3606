/*
 * Records a new price for one stock entry. Setup loads the knstockbase row, keeps its
 * ID_OperationsPartie and ID_Articles in DLLID and PLID, and fills the price list and unit combos.
 * ItemID is public and is read, not set, by Setup and btnOK_Click, so the caller assigns it first.
 * On OK, one transaction inserts a knair row, links it to stock rows in knairparties and updates
 * knpriceslists, with both checkboxes setting the scope of the link and the update. It then
 * commits and closes, or rolls back and logs on any exception.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using FastReport;
using FastReport.Utils;
using FastReport.Preview;
using Repository;

namespace ima
{
    public partial class dlgChangeStockPrice : Repository.dlgBase
    {
        /// <summary>
        /// ID of the knstockbase row being repriced; Setup sets it, and it and copyID go to
        /// SetTitle on load.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Falls back to -1 when ID_OperationsPartie cannot be read; btnOK_Click treats -1 as
        /// absent and uses PLID instead.
        /// </summary>
        public int DLLID = -1;
        public int PLID = -1;
        public decimal Quantity = 0;
        decimal PUT = 0;

        public int ItemID = -1;

        public dlgChangeStockPrice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 on success and -1 when the stock query reports a nonzero result or anything
        /// throws; exceptions are logged, never rethrown.
        /// </summary>
        public int Setup(int id, decimal quantity)
        {
            try
            {
                recID = id;
                Quantity = quantity;
                Functions.FillMultiColumnCombo(cmbPriceList, "Нам:Name;", "ID:Id;", "SELECT ID,Name FROM knpriceslists WHERE Sys=FALSE ORDER BY Name;", false, true);

                TDataSetStruct str = DBUtils.GetDataSet("SELECT * FROM knstockbase WHERE ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                if (str.BasePackage.Result != 0)
                {
                    return -1;
                }

                // A query that returns no row throws here, which sends Setup to the catch and -1.
                DataRow dr = str.dataSet.Tables[0].Rows[0];
                DLLID = FinFunc.GetObjValInt(dr["ID_OperationsPartie"], -1);
                PLID = FinFunc.GetObjValInt(dr["ID_Articles"], -1);
                PUT = FinFunc.GetObjValDecimal(dr["PUT"], 0, false);
                Functions.FillMultiColumnCombo(cmbUnitOfMeasure, "Кol:Value", "Art:Code", Functions.GetUnitOfMeasureDSForOneItem(dr["ID_Articles"]).dataSet, false, false);
                // Selects the row's own unit; the designer disables this combo, so the unit used
                // for the price split is fixed to the stock row.
                Functions.SetComboValue(cmbUnitOfMeasure, dr["ID_UnitOfMeasure"]);
                TDataSetStruct str1 = DBUtils.GetDataSet("SELECT PCU FROM knarticles WHERE ID=" + ItemID);
                // A failure in this block leaves the label and price list unset, yet Setup still
                // returns 0.
                try
                {
                    lblItem.Text = str1.dataSet.Tables[0].Rows[0]["PCU"].ToString();
                    Functions.SetComboValue(cmbPriceList, str1.dataSet.Tables[0].Rows[0]["ID_PricesLists"]);
                }
                catch { }

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("SysError Exception : " + ex.Message);
                return -1;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Stops before any database work when no price is typed, returning focus to the price
            // box.
            if (txtNewPrice.Text == "")
            {
                gf.pMessage("Veuillez saisir le nouveau prix.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtNewPrice.Focus();
                return;
            }

            try
            {
                // newPUT is the typed price divided by the Qte column of the selected unit, with 1
                // when Qte is unreadable. For example 12 / 6 gives 2. A zero Qte makes the decimal
                // division throw, which is swallowed, so newPUT stays 0.
                decimal newPUT = 0;
                try
                {
                    newPUT = FinFunc.GetObjValDecimal(txtNewPrice.Text, 0, false) / FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cmbUnitOfMeasure, "Qte", "Value"), 1, false);
                }
                catch { }

                TTransactionStruct str = DBUtils.BeginTransaction();
                DbCommand DbComm = DBUtils.CommandInsert();
                DbComm.Transaction = DBUtils.dbTransaction;

                // Columns are filled by position, so this value list must keep the knair column
                // order; PCU_Base and PCU both receive newPUT.
                DbComm.CommandText = @"INSERT INTO knair 
VALUES(NULL,NOW(),NOW(),0,?ID_User,?ID_Articles,?ID_PricesLists,?PCU_Base,?PCU_Sup,?PCU,0,NULL,NULL,NULL,FALSE,FALSE)";

                int i = DbComm.Parameters.Add(DBUtils.GetDBParamInt32("ID_User", GV.gv.UserData.ID));
                i = DbComm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ID_Articles", ItemID));
                i = DbComm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ID_PricesLists", Functions.ComboSelValue(cmbPriceList)));
                i = DbComm.Parameters.Add(DBUtils.GetDBParamDecimal("PCU_Sup", txtNewUnitPrice.Text));
                i = DbComm.Parameters.Add(DBUtils.GetDBParamDecimal("PCU", newPUT));
                i = DbComm.Parameters.Add(DBUtils.GetDBParamDecimal("PCU_Base", newPUT));
                i = DbComm.Parameters.Add(DBUtils.GetDBParamBool("Net", chkModifyAllPrices.Checked));
                i = DbComm.Parameters.Add(DBUtils.GetDBParamBool("Datd", chkModifyOnOtherPriceLists.Checked));
                
                DbComm.ExecuteNonQuery();
                // The new knair key is read inside the same transaction and ties every
                // knairparties row below to it.
                int lastID = DBUtils.ReturnPK("knair", "ID");

                DbComm = DBUtils.CommandInsert();
                DbComm.Transaction = DBUtils.dbTransaction;
                // Unchecked, one link row is written for this stock row alone. Checked, one row is
                // copied per knstockbase row of ItemID, narrowed by the ID_Articles filter unless
                // all units are chosen.
                if (chkModifyOnOtherPriceLists.Checked == false)
                {
                    if (DLLID != -1)
                        DbComm.CommandText = string.Format(@"INSERT INTO knairparties VALUES(NULL,TRUE,FALSE,{0},{1},{2})", lastID, DLLID, recID);
                    else
                        DbComm.CommandText = string.Format(@"INSERT INTO knairparties VALUES(NULL,TRUE,FALSE,{0},{1},{2})", lastID, PLID, recID);
                }
                else
                {
                    String abc = "";
                    if (chkModifyAllPrices.Checked == false) abc = " AND ID_Articles=" + PLID.ToString();
                    DbComm.CommandText = string.Format(@"INSERT INTO knairparties 
SELECT NULL,TRUE,FALSE,{0},ID_Articles,ID 
FROM knstockbase 
WHERE ID_Articles={1} {2}",
lastID, ItemID, abc);
                }

                int i1 = DbComm.ExecuteNonQuery();


                DbComm = DBUtils.CommandUpdate();

                // Uses the same scope choice as the link insert, clearing AD on the matching
                // knpriceslists rows.
                if (chkModifyOnOtherPriceLists.Checked == false)
                {
                    if (DLLID != -1)
                        DbComm.CommandText = string.Format(@"UPDATE knpriceslists SET AD=FALSE WHERE ID={0}", DLLID, recID);
                    else
                        DbComm.CommandText = string.Format(@"UPDATE knpriceslists SET AD=FALSE WHERE ID={0}", PLID, recID);
                }
                else
                {
                    string abc = "";
                    if (chkModifyAllPrices.Checked == false) abc = " AND ID_Articles=" + PLID.ToString();

                    DbComm.CommandText = string.Format(@"UPDATE knpriceslists SET AD=FALSE WHERE ID_Articles={0} {1}", ItemID, abc);
                }

                DbComm.Parameters.Clear();

                int i2 = DbComm.Parameters.Add(DBUtils.GetDBParamInt32("Code", cmbPriceList.SelectedValue));
                i2 = DbComm.Parameters.Add(DBUtils.GetDBParamDecimal("PCU_Sup", txtNewUnitPrice.Text));
                i2 = DbComm.Parameters.Add(DBUtils.GetDBParamDecimal("PCU", newPUT));


                // The transaction is attached before execution so this update commits or rolls
                // back with both inserts.
                DbComm.Transaction = DBUtils.dbTransaction;
                int i3 = DbComm.ExecuteNonQuery();
                TBaseStruct strQuery = DBUtils.Commit();

                // Set only after Commit returns, which closes the modal dialog with OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult stays unchanged, so the dialog remains open after a failure.
                TBaseStruct str = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("SysError Exception : " + ex.Message);
            }
        }

        private void dlgChangeStockPrice_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            txtNewPrice.Focus();
        }

        /// <summary>
        /// The designer attaches this handler to cmbPriceList; the unit price box follows the
        /// Qte column of the selected unit of measure.
        /// </summary>
        private void cmbUnitOfMeasure_SelectedValueChanged(object sender, EventArgs e)
        {
            try {
                txtNewUnitPrice.Text = Functions.MakeDouble(Functions.GetOneColFromCombo(cmbUnitOfMeasure, "Qte", "Value"));
            }
            catch { }
        }

        /// <summary>
        /// The all-units option only applies while other price lists are included. Clearing the
        /// first box disables and unchecks it, so it cannot stay checked on its own.
        /// </summary>
        private void chkModifyOnOtherPriceLists_CheckedChanged(object sender, EventArgs e)
        {
            chkModifyAllPrices.Enabled = chkModifyOnOtherPriceLists.Checked;
            if (chkModifyAllPrices.Enabled == false) chkModifyAllPrices.Checked = false;
        }

    }
}
