using System;
using System.Drawing;
using System.Windows.Forms;

using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// A cash desk of the company (dlgCompanyInfo's cash desk page: new, edit): its name (cash_desk_names),
    /// first day and state stored in ftbl_cash_desk; after OK recID is its recid.
    /// </summary>
    public class dlgCashDesks : dlgBase
    {
        private pComponents.pLabel lblCashDesk;
        public pComponents.pComboBox cmbCashDesk;
        private pComponents.pLabel lblStartingDate;
        public System.Windows.Forms.DateTimePicker dtpStartingDate;
        private pComponents.pLabel lblActive;
        public pComponents.pCheckBox chkActive;

        public int recID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgCashDesks()
        {
            InitializeComponent();
        }

        /// <summary>-1: a new cash desk; otherwise the cash desk's recid, whose row is loaded. 0 on success, -1 on a failed read.</summary>
        public int Setup(int id)
        {
            recID = id;
            Functions.FillCombo(cmbCashDesk, "recid", "cash_desk_name_desc", "SELECT recid, cash_desk_name_desc FROM cash_desk_names ORDER BY cash_desk_name_desc", false, true);
            if (recID == -1)
                return 0;
            TDataSetStruct dst = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM ftbl_cash_desk WHERE recid = @recid",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@recid", recID) });
            if (dst.BasePackage.Result != 0 || dst.dataSet.Tables[0].Rows.Count == 0)
                return -1;
            System.Data.DataRow row = dst.dataSet.Tables[0].Rows[0];
            Functions.SetComboValue(cmbCashDesk, row["cash_desk_name_id"]);
            if (row["starting_date"] != DBNull.Value) dtpStartingDate.Value = Convert.ToDateTime(row["starting_date"]);
            chkActive.Checked = FinFunc.GetObjValInt(row["is_active"], 0) != 0;
            return 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cmbCashDesk) <= 0)
            {
                gf.pMessage("Изберете каса!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cmbCashDesk.Focus();
                return;
            }
            try
            {
                MySql.Data.MySqlClient.MySqlCommand command = recID == -1 ? DatabaseUtils.DBUtils.CommandInsert() : DatabaseUtils.DBUtils.CommandUpdate();
                command.CommandText = recID == -1
                    ? "INSERT INTO ftbl_cash_desk (cash_desk_name_id, starting_date, is_active) VALUES (@cash_desk_name_id, @starting_date, @is_active)"
                    : "UPDATE ftbl_cash_desk SET cash_desk_name_id = @cash_desk_name_id, starting_date = @starting_date, is_active = @is_active WHERE recid = @recid";
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@cash_desk_name_id", Functions.ComboSelValue(cmbCashDesk)));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@starting_date", dtpStartingDate.Value.Date));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@is_active", chkActive.Checked));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@recid", recID));
                DatabaseUtils.DBUtils.BeginTransaction();
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("ftbl_cash_desk", "recid");
                DatabaseUtils.DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgCashDesks.Save: " + ex.Message);
                Functions.ShowInsertError();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCashDesk = new pComponents.pLabel();
            this.cmbCashDesk = new pComponents.pComboBox();
            this.lblStartingDate = new pComponents.pLabel();
            this.dtpStartingDate = new System.Windows.Forms.DateTimePicker();
            this.lblActive = new pComponents.pLabel();
            this.chkActive = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lblCashDesk, cmbCashDesk, lblStartingDate, dtpStartingDate, lblActive, chkActive
            // 
            this.lblCashDesk.Location = new Point(12, 14);
            this.lblCashDesk.Name = "lblCashDesk";
            this.lblCashDesk.Size = new Size(110, 18);
            this.lblCashDesk.Text = "Каса";
            this.cmbCashDesk.Location = new Point(125, 12);
            this.cmbCashDesk.Name = "cmbCashDesk";
            this.cmbCashDesk.Size = new Size(220, 22);
            this.lblStartingDate.Location = new Point(12, 44);
            this.lblStartingDate.Name = "lblStartingDate";
            this.lblStartingDate.Size = new Size(110, 18);
            this.lblStartingDate.Text = "От дата";
            this.dtpStartingDate.Location = new Point(125, 42);
            this.dtpStartingDate.Name = "dtpStartingDate";
            this.dtpStartingDate.Size = new Size(220, 22);
            this.lblActive.Location = new Point(12, 74);
            this.lblActive.Name = "lblActive";
            this.lblActive.Size = new Size(110, 18);
            this.lblActive.Text = "Активна";
            this.chkActive.Location = new Point(125, 72);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new Size(220, 22);
            // 
            // dlgCashDesks
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(360, 152);
            this.ControlBox = true;
            this.Controls.AddRange(new Control[] { this.lblCashDesk, this.cmbCashDesk, this.lblStartingDate, this.dtpStartingDate, this.lblActive, this.chkActive });
            this.Name = "dlgCashDesks";
            this.Text = "Каса";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
