using System;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;

namespace ima
{
    /// <summary>
    /// The lines of the balance and result report. Edit sets a line's index, mark and formula in
    /// dlgEditBalanceResultIndex; "Amount outside IMA" keeps the line's amount that the books do
    /// not hold in dlgBalanceResultOutsideIMAAmount.
    /// </summary>
    public class frmBalanceResultRep : Repository.frmListBase
    {
        private ToolStripButton tbbOutsideAmount;

        public frmBalanceResultRep()
        {
            Name = "frmBalanceResultRep";
            Text = "Balance and result";
            TableName = "ima_balance_result";
            ListSQL = "SELECT r.ID, r.ind, r.name, r.mark, r.formula, m.amount AS outside_amount " +
                "FROM ima_balance_result r LEFT JOIN ima_balance_result_manual_amount m ON m.br_id = r.ID ORDER BY r.ind";
            tbbInsert.Visible = tbbDelete.Visible = false;

            tbbOutsideAmount = new ToolStripButton();
            tbbOutsideAmount.Name = "tbbOutsideAmount";
            tbbOutsideAmount.Text = "Amount outside IMA";
            tbbOutsideAmount.Click += new EventHandler(tbbOutsideAmount_Click);
            tsMain.Items.Add(tbbOutsideAmount);
        }

        protected override int EditRecord(int id)
        {
            using (dlgEditBalanceResultIndex dlg = new dlgEditBalanceResultIndex())
            {
                dlg.tb.Text = grData.MyCurrentRow.Cells["ind"].Value.ToString();
                dlg.chb.Checked = gf.GetBoolVal(grData.MyCurrentRow.Cells["mark"].Value);
                dlg.tbFormula.Text = grData.MyCurrentRow.Cells["formula"].Value.ToString();
                if (dlg.ShowDialog() != DialogResult.OK) return -1;

                DbCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE ima_balance_result SET ind = @ind, mark = @mark, formula = @formula WHERE ID = @ID";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ind", dlg.tb.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("@mark", dlg.chb.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@formula", dlg.tbFormula.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", id));
                try
                {
                    DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    DBUtils.Commit();
                }
                catch
                {
                    DBUtils.Rollback();
                    throw;
                }
                return id;
            }
        }

        void tbbOutsideAmount_Click(object sender, EventArgs e)
        {
            if (grData.CurrentID == -1) return;
            using (dlgBalanceResultOutsideIMAAmount dlg = new dlgBalanceResultOutsideIMAAmount())
            {
                if (dlg.Setup(grData.CurrentID, grData.MyCurrentRow.Cells["name"].Value.ToString(), FinFunc.BusinessYearBegin().Year)
                    && dlg.ShowDialog() == DialogResult.OK)
                    GetData(grData.CurrentID);
            }
        }
    }
}
