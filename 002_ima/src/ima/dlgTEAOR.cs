using System;
using System.Drawing;
using System.Windows.Forms;

using Repository;
using Utils;

namespace ima
{
    /// <summary>
    /// A new tax period of the company (dlgCompanyInfo's new-period button): its first and last
    /// day stored in the main database's ftbl_taxperiods; after OK recID is the new period's Recid.
    /// </summary>
    public class dlgTEAOR : dlgBase
    {
        private pComponents.pLabel lblFrom;
        public pComponents.pSpecialDateTimePicker dtpFrom;
        private pComponents.pLabel lblTo;
        public pComponents.pSpecialDateTimePicker dtpTo;

        public int recID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgTEAOR()
        {
            InitializeComponent();
        }

        public int Setup()
        {
            recID = -1;
            return 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dtpFrom.Value == -1 || dtpTo.Value == -1)
            {
                gf.pMessage("Please give the first and the last day of the period.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }
            if (dtpTo.Value < dtpFrom.Value)
            {
                gf.pMessage("The period ends before it starts.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dtpTo.Focus();
                return;
            }
            try
            {
                MySql.Data.MySqlClient.MySqlCommand command = DatabaseUtils.DBUtils.CommandInsert();
                command.CommandText = "INSERT INTO " + GV.gv.IMA_MainDBName + ".ftbl_taxperiods (PeriodFrom, PeriodTo) VALUES (@PeriodFrom, @PeriodTo)";
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("PeriodFrom", dtpFrom.Value));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("PeriodTo", dtpTo.Value));
                DatabaseUtils.DBUtils.BeginTransaction();
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                recID = DatabaseUtils.DBUtils.ReturnPK(GV.gv.IMA_MainDBName + ".ftbl_taxperiods", "Recid");
                DatabaseUtils.DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgTEAOR.Save: " + ex.Message);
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
            this.lblFrom = new pComponents.pLabel();
            this.dtpFrom = new pComponents.pSpecialDateTimePicker();
            this.lblTo = new pComponents.pLabel();
            this.dtpTo = new pComponents.pSpecialDateTimePicker();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lblFrom, dtpFrom, lblTo, dtpTo
            // 
            this.lblFrom.Location = new Point(12, 14);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(100, 18);
            this.lblFrom.Text = "From";
            this.dtpFrom.Location = new Point(115, 12);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(120, 22);
            this.dtpFrom.TabIndex = 1;
            this.lblTo.Location = new Point(12, 44);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(100, 18);
            this.lblTo.Text = "To";
            this.dtpTo.Location = new Point(115, 42);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(120, 22);
            this.dtpTo.TabIndex = 2;
            // 
            // dlgTEAOR
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(300, 110);
            this.ControlBox = true;
            this.Controls.AddRange(new Control[] { this.lblFrom, this.dtpFrom, this.lblTo, this.dtpTo });
            this.Name = "dlgTEAOR";
            this.Text = "Tax period";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
