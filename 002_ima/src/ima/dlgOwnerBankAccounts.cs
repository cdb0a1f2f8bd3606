using System;
using System.Drawing;
using System.Windows.Forms;

using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// A bank account of the company (dlgCompanyInfo's bank account page: new, edit): stored in
    /// ftbl_comp_bankaccounts; after OK recID is its recid.
    /// </summary>
    public class dlgOwnerBankAccounts : dlgBase
    {
        private pComponents.pLabel lblBankName;
        public pComponents.pTextBox txtBankName;
        private pComponents.pLabel lblIBAN;
        public pComponents.pTextBox txtIBAN;
        private pComponents.pLabel lblNote;
        public pComponents.pTextBox txtNote;
        private pComponents.pLabel lblCash;
        public pComponents.pCheckBox chkCash;

        public int recID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgOwnerBankAccounts()
        {
            InitializeComponent();
        }

        /// <summary>-1: a new bank account; otherwise the bank account's recid, whose row is loaded. 0 on success, -1 on a failed read.</summary>
        public int Setup(int id)
        {
            recID = id;
            if (recID == -1)
                return 0;
            TDataSetStruct dst = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM ftbl_comp_bankaccounts WHERE recid = @recid",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@recid", recID) });
            if (dst.BasePackage.Result != 0 || dst.dataSet.Tables[0].Rows.Count == 0)
                return -1;
            System.Data.DataRow row = dst.dataSet.Tables[0].Rows[0];
            txtBankName.Text = row["bank_name"].ToString();
            txtIBAN.Text = row["IBAN"].ToString();
            txtNote.Text = row["Note"].ToString();
            chkCash.Checked = FinFunc.GetObjValInt(row["Cash"], 0) != 0;
            return 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtIBAN.Text.Trim() == "")
            {
                gf.pMessage("Въведете IBAN!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtIBAN.Focus();
                return;
            }
            try
            {
                MySql.Data.MySqlClient.MySqlCommand command = recID == -1 ? DatabaseUtils.DBUtils.CommandInsert() : DatabaseUtils.DBUtils.CommandUpdate();
                command.CommandText = recID == -1
                    ? "INSERT INTO ftbl_comp_bankaccounts (bank_name, IBAN, Note, Cash, createuserid) VALUES (@bank_name, @IBAN, @Note, @Cash, @createuserid)"
                    : "UPDATE ftbl_comp_bankaccounts SET bank_name = @bank_name, IBAN = @IBAN, Note = @Note, Cash = @Cash, createuserid = @createuserid WHERE recid = @recid";
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@bank_name", txtBankName.Text));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@IBAN", txtIBAN.Text));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@Note", txtNote.Text));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@Cash", chkCash.Checked));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@createuserid", GV.gv.UserData.ID));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@recid", recID));
                DatabaseUtils.DBUtils.BeginTransaction();
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("ftbl_comp_bankaccounts", "recid");
                DatabaseUtils.DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgOwnerBankAccounts.Save: " + ex.Message);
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
            this.lblBankName = new pComponents.pLabel();
            this.txtBankName = new pComponents.pTextBox();
            this.lblIBAN = new pComponents.pLabel();
            this.txtIBAN = new pComponents.pTextBox();
            this.lblNote = new pComponents.pLabel();
            this.txtNote = new pComponents.pTextBox();
            this.lblCash = new pComponents.pLabel();
            this.chkCash = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lblBankName, txtBankName, lblIBAN, txtIBAN, lblNote, txtNote, lblCash, chkCash
            // 
            this.lblBankName.Location = new Point(12, 14);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new Size(110, 18);
            this.lblBankName.Text = "Банка";
            this.txtBankName.Location = new Point(125, 12);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new Size(220, 22);
            this.lblIBAN.Location = new Point(12, 44);
            this.lblIBAN.Name = "lblIBAN";
            this.lblIBAN.Size = new Size(110, 18);
            this.lblIBAN.Text = "IBAN";
            this.txtIBAN.Location = new Point(125, 42);
            this.txtIBAN.Name = "txtIBAN";
            this.txtIBAN.Size = new Size(220, 22);
            this.lblNote.Location = new Point(12, 74);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new Size(110, 18);
            this.lblNote.Text = "Бележка";
            this.txtNote.Location = new Point(125, 72);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(220, 22);
            this.lblCash.Location = new Point(12, 104);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new Size(110, 18);
            this.lblCash.Text = "Каса";
            this.chkCash.Location = new Point(125, 102);
            this.chkCash.Name = "chkCash";
            this.chkCash.Size = new Size(220, 22);
            // 
            // dlgOwnerBankAccounts
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(360, 182);
            this.ControlBox = true;
            this.Controls.AddRange(new Control[] { this.lblBankName, this.txtBankName, this.lblIBAN, this.txtIBAN, this.lblNote, this.txtNote, this.lblCash, this.chkCash });
            this.Name = "dlgOwnerBankAccounts";
            this.Text = "Банкова сметка";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
