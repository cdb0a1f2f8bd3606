using System;
using System.Drawing;
using System.Windows.Forms;

using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// A daily balance report of a cash desk (dlgCompanyInfo's daily balance page: new, edit): its number,
    /// cash desk (cash_desk_names) and annulled flag stored in ftbl_daily_balance_header; after OK recID is its recid.
    /// </summary>
    public class dlgDailyBalance : dlgBase
    {
        private pComponents.pLabel lblReportNumber;
        public pComponents.pTextBox txtReportNumber;
        private pComponents.pLabel lblCashDesk;
        public pComponents.pComboBox cmbCashDesk;
        private pComponents.pLabel lblAnnulled;
        public pComponents.pCheckBox chkAnnulled;

        public int recID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgDailyBalance()
        {
            InitializeComponent();
        }

        /// <summary>-1: a new daily balance report; otherwise the daily balance report's recid, whose row is loaded. 0 on success, -1 on a failed read.</summary>
        public int Setup(int id)
        {
            recID = id;
            Functions.FillCombo(cmbCashDesk, "recid", "cash_desk_name_desc", "SELECT recid, cash_desk_name_desc FROM cash_desk_names ORDER BY cash_desk_name_desc", false, true);
            if (recID == -1)
                return 0;
            TDataSetStruct dst = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM ftbl_daily_balance_header WHERE recid = @recid",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@recid", recID) });
            if (dst.BasePackage.Result != 0 || dst.dataSet.Tables[0].Rows.Count == 0)
                return -1;
            System.Data.DataRow row = dst.dataSet.Tables[0].Rows[0];
            txtReportNumber.Text = row["REPORT_NUMBER"].ToString();
            Functions.SetComboValue(cmbCashDesk, row["cash_desk_id"]);
            chkAnnulled.Checked = FinFunc.GetObjValInt(row["IS_ANNULLED"], 0) != 0;
            return 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlCommand command = recID == -1 ? DatabaseUtils.DBUtils.CommandInsert() : DatabaseUtils.DBUtils.CommandUpdate();
                command.CommandText = recID == -1
                    ? "INSERT INTO ftbl_daily_balance_header (REPORT_NUMBER, cash_desk_id, IS_ANNULLED) VALUES (@REPORT_NUMBER, @cash_desk_id, @IS_ANNULLED)"
                    : "UPDATE ftbl_daily_balance_header SET REPORT_NUMBER = @REPORT_NUMBER, cash_desk_id = @cash_desk_id, IS_ANNULLED = @IS_ANNULLED WHERE recid = @recid";
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@REPORT_NUMBER", txtReportNumber.Text));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@cash_desk_id", Functions.ComboSelValue(cmbCashDesk)));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@IS_ANNULLED", chkAnnulled.Checked));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@recid", recID));
                DatabaseUtils.DBUtils.BeginTransaction();
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("ftbl_daily_balance_header", "recid");
                DatabaseUtils.DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgDailyBalance.Save: " + ex.Message);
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
            this.lblReportNumber = new pComponents.pLabel();
            this.txtReportNumber = new pComponents.pTextBox();
            this.lblCashDesk = new pComponents.pLabel();
            this.cmbCashDesk = new pComponents.pComboBox();
            this.lblAnnulled = new pComponents.pLabel();
            this.chkAnnulled = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lblReportNumber, txtReportNumber, lblCashDesk, cmbCashDesk, lblAnnulled, chkAnnulled
            // 
            this.lblReportNumber.Location = new Point(12, 14);
            this.lblReportNumber.Name = "lblReportNumber";
            this.lblReportNumber.Size = new Size(110, 18);
            this.lblReportNumber.Text = "Номер";
            this.txtReportNumber.Location = new Point(125, 12);
            this.txtReportNumber.Name = "txtReportNumber";
            this.txtReportNumber.Size = new Size(220, 22);
            this.lblCashDesk.Location = new Point(12, 44);
            this.lblCashDesk.Name = "lblCashDesk";
            this.lblCashDesk.Size = new Size(110, 18);
            this.lblCashDesk.Text = "Каса";
            this.cmbCashDesk.Location = new Point(125, 42);
            this.cmbCashDesk.Name = "cmbCashDesk";
            this.cmbCashDesk.Size = new Size(220, 22);
            this.lblAnnulled.Location = new Point(12, 74);
            this.lblAnnulled.Name = "lblAnnulled";
            this.lblAnnulled.Size = new Size(110, 18);
            this.lblAnnulled.Text = "Анулирана";
            this.chkAnnulled.Location = new Point(125, 72);
            this.chkAnnulled.Name = "chkAnnulled";
            this.chkAnnulled.Size = new Size(220, 22);
            // 
            // dlgDailyBalance
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(360, 152);
            this.ControlBox = true;
            this.Controls.AddRange(new Control[] { this.lblReportNumber, this.txtReportNumber, this.lblCashDesk, this.cmbCashDesk, this.lblAnnulled, this.chkAnnulled });
            this.Name = "dlgDailyBalance";
            this.Text = "Сальдова справка";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
