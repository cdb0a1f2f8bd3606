using System;
using System.Data;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;
using Repository;

namespace ima
{
    /// <summary>
    /// The bank accounts of one partner (PartnerBankAccount rows), opened from dlgPartnerSimple's
    /// "add partner bank" button: a list with new, edit and delete; new and edit open
    /// dlgPartnerBank for the partner. Written from its caller, which runs Setup(partnerID) and
    /// shows the dialog; no file held it.
    /// </summary>
    public class dlgPartnerBankList : dlgBase
    {
        public int partnerID = -1;

        private pPanel pnlTools;
        private pToolButton btnNew;
        private pToolButton btnEdit;
        private pToolButton btnDelete;
        public pDBGridViewSpecial_Ima2 dgBanks;

        /// <summary>The list of the partner's accounts: number, IBAN, SWIFT, bank and currency.</summary>
        public const string SQLList =
            "SELECT pba.PartnerBankAccountID, pba.PartnerBankAccountNumber, pba.PartnerBankAccountIban, pba.SwiftID, " +
            "b.ce_banka_naziv AS BankName, c.name AS CurrencyName " +
            "FROM PartnerBankAccount pba " +
            "LEFT JOIN bank_master_data b ON b.id = pba.BankID " +
            "LEFT JOIN currency c ON c.id = pba.CurrencyID " +
            "WHERE pba.PartnerID = {0} ORDER BY pba.PartnerBankAccountID";

        public dlgPartnerBankList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the accounts of partner PartnerID. Returns 0, or -1 when the list can't be read
        /// (logged); a partner of -1 (not saved yet) shows an empty list with new disabled.
        /// </summary>
        public int Setup(int PartnerID)
        {
            partnerID = PartnerID;
            btnNew.Enabled = partnerID != -1;
            return RefreshList(-1);
        }

        /// <summary>Reloads the grid and puts the cursor on account id (or the first row for -1).</summary>
        public int RefreshList(int id)
        {
            try
            {
                TDataSetStruct ds = DBUtils.GetDataSet(String.Format(SQLList, partnerID));
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("dlgPartnerBankList.RefreshList: " + ds.BasePackage.LogMessage);
                    return -1;
                }
                dgBanks.Setup(ds.dataSet, "PartnerBankAccountID", GV.gv.UserData.HeadersMultiline);
                if (id != -1)
                    dgBanks.Locate("PartnerBankAccountID", id);
                bool hasRows = ds.dataSet.Tables[0].Rows.Count > 0;
                btnEdit.Enabled = hasRows;
                btnDelete.Enabled = hasRows;
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgPartnerBankList.RefreshList: " + ex.Message);
                return -1;
            }
        }

        /// <summary>The id of the account under the grid cursor, or -1.</summary>
        private int CurrentAccountID()
        {
            if (dgBanks.CurrentRow == null) return -1;
            object v = dgBanks.CurrentRow.Cells["PartnerBankAccountID"].Value;
            return v == null || v == DBNull.Value ? -1 : Convert.ToInt32(v);
        }

        /// <summary>
        /// New (btnNew) or edit (btnEdit, double click) of an account; the edited row is locked
        /// while dlgPartnerBank is open.
        /// </summary>
        private void btnNewEdit_Click(object sender, EventArgs e)
        {
            int id = sender == btnNew ? -1 : CurrentAccountID();
            if (sender != btnNew && id == -1) return;
            if (id != -1)
            {
                if (Locking.IsRecordLocked("PartnerBankAccount", id)) return;
                Locking.LockRecord("PartnerBankAccount", id);
            }
            dlgPartnerBank dlg = new dlgPartnerBank();
            try
            {
                SyncGrid = false;
                if (dlg.Setup(id, partnerID, -1) == 0)
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                        RefreshList(dlg.recID);
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.GlobalErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgPartnerBankList.btnNewEdit_Click: " + ex.Message);
            }
            finally
            {
                if (id != -1) Locking.UnlockOwnRecord("PartnerBankAccount", id);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>Deletes the account under the cursor after a Yes.</summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int id = CurrentAccountID();
            if (id == -1) return;
            if (Locking.IsRecordLocked("PartnerBankAccount", id)) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != DialogResult.Yes)
                return;
            DeleteAccount(id);
            RefreshList(-1);
        }

        /// <summary>Removes one PartnerBankAccount row; returns the rows deleted.</summary>
        public static int DeleteAccount(int id)
        {
            return DBUtils.DeleteRecord("PartnerBankAccount", "PartnerBankAccountID", id, false, false, true);
        }

        private void dgBanks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && btnEdit.Enabled)
                btnNewEdit_Click(btnEdit, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.pnlTools = new pComponents.pPanel();
            this.btnNew = new pComponents.pToolButton();
            this.btnEdit = new pComponents.pToolButton();
            this.btnDelete = new pComponents.pToolButton();
            this.dgBanks = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBanks)).BeginInit();
            this.SuspendLayout();
            //
            // pnlTools
            //
            this.pnlTools.Controls.Add(this.btnDelete);
            this.pnlTools.Controls.Add(this.btnEdit);
            this.pnlTools.Controls.Add(this.btnNew);
            this.pnlTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Size = new System.Drawing.Size(560, 28);
            //
            // btnNew
            //
            this.btnNew.Image = global::ima.Properties.Resources.document_add;
            this.btnNew.Location = new System.Drawing.Point(3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(24, 24);
            this.btnNew.Tag = "Nový";
            this.btnNew.Click += new System.EventHandler(this.btnNewEdit_Click);
            //
            // btnEdit
            //
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.Location = new System.Drawing.Point(29, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(24, 24);
            this.btnEdit.Tag = "Upravit";
            this.btnEdit.Click += new System.EventHandler(this.btnNewEdit_Click);
            //
            // btnDelete
            //
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.Location = new System.Drawing.Point(55, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(24, 24);
            this.btnDelete.Tag = "Smazat";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // dgBanks
            //
            this.dgBanks.AllowUserToAddRows = false;
            this.dgBanks.AllowUserToDeleteRows = false;
            this.dgBanks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBanks.Name = "dgBanks";
            this.dgBanks.GridSettings = this.grs;
            this.dgBanks.ReadOnly = true;
            this.dgBanks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgBanks.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBanks_CellDoubleClick);
            //
            // dlgPartnerBankList
            //
            this.ClientSize = new System.Drawing.Size(560, 320);
            this.Controls.Add(this.dgBanks);
            this.Controls.Add(this.pnlTools);
            this.Name = "dlgPartnerBankList";
            this.Text = "Bankovní účty partnera";
            this.Controls.SetChildIndex(this.pnlTools, 0);
            this.Controls.SetChildIndex(this.dgBanks, 0);
            this.pnlTools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBanks)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
