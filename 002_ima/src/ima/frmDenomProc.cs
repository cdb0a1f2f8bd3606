using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// List of the denomination procedures (cash counts) of the cash desk chosen in the filter
    /// panel. Insert counts that desk anew in dlgDenomProc; Edit shows a saved count read-only.
    /// </summary>
    public class frmDenomProc : Repository.frmListBase
    {
        private pComponents.pComboBox cbCash;

        public frmDenomProc()
        {
            Name = "frmDenomProc";
            Text = "Denomination procedures";
            TableName = "CFDenomination";
            KeyField = "CFD_ID";
            ListSQL = "SELECT CFD_ID, CFD_NumberStr, CFD_Date, CFD_DenomTotal, CFD_Balance, CFD_Credit, CFD_Debit " +
                "FROM CFDenomination WHERE Cashin_ID_F = @CASH AND DELETED = 0";

            cbCash = new pComponents.pComboBox();
            cbCash.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCash.Location = new Point(460, 46);
            cbCash.Name = "cbCash";
            cbCash.Size = new Size(209, 23);
            cpFilter.Controls.Add(cbCash);
        }

        protected override void OnLoad(EventArgs e)
        {
            Functions.FillCombo(cbCash, "C_CASH_ID", "C_CASH_NAME", "SELECT C_CASH_ID, C_CASH_NAME FROM cashin", false, false);
            // The list opens on the first cash desk, so that Insert counts a chosen one.
            if (cbCash.Items.Count > 0) cbCash.SelectedIndex = 0;
            cbCash.SelectedIndexChanged += new EventHandler(cbCash_SelectedIndexChanged);
            base.OnLoad(e);
        }

        void cbCash_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(-1);
        }

        protected override MySqlParameter[] ListParameters()
        {
            return new MySqlParameter[] { DBUtils.GetDBParamInt32("@CASH", Functions.ComboSelValue(cbCash)) };
        }

        protected override int EditRecord(int id)
        {
            dlgDenomProc dlg = new dlgDenomProc();
            bool ok = id == -1 ? dlg.Setup(Functions.ComboSelValue(cbCash)) : dlg.SetupReadonly(id);
            return ShowEditDialog(dlg, ok ? 0 : -1, () => dlg.recID);
        }
    }
}
