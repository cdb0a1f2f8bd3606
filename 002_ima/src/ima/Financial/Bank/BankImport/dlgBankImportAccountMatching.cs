using System;
using System.Data;
using System.Windows.Forms;
using pComponents;
using Repository;
using Utils;

namespace ima.Financial.Bank.BankImport
{
    /// <summary>
    /// Lists the imported checks of a bank import report against the accounts they were matched
    /// with; the caller books the rows whose select column (colSelect) is ticked once the dialog
    /// returns OK.
    /// </summary>
    public class dlgBankImportAccountMatching : dlgBase
    {
        public pDBGridViewSpecial_Ima2 grd;
        private pPanel pnlGrid;
        private pToolStrip tsMain;
        private ToolStripButton btnSelectAll;
        private ToolStripButton btnDeselectAll;

        public dlgBankImportAccountMatching()
        {
            InitializeComponent();
            grd.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsMain);
        }

        /// <summary>
        /// Shows the report's rows; 0 once they are in the grid.
        /// </summary>
        public int Setup(DataSet ds)
        {
            grd.Setup(ds, "colSelect", GV.gv.UserData.HeadersMultiline);
            return 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A click on a row ticks it, or unticks a ticked one.
        /// </summary>
        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            DataGridViewCell cell = grd.Rows[e.RowIndex].Cells["colSelect"];
            cell.Value = !Convert.ToBoolean(cell.Value);
            grd.Invalidate();
        }

        private void SetAll(bool selected)
        {
            foreach (DataGridViewRow row in grd.Rows)
                row.Cells["colSelect"].Value = selected;
            grd.Invalidate();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SetAll(true);
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            SetAll(false);
        }

        private void InitializeComponent()
        {
            this.pnlGrid = new pComponents.pPanel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.tsMain = new pComponents.pToolStrip();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.pnlGrid.Controls.Add(this.grd);
            this.pnlGrid.Controls.Add(this.tsMain);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Name = "pnlGrid";
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.MultiSelect = false;
            this.grd.GridSettings = this.grs;
            this.grd.Name = "grd";
            this.grd.ReadOnly = true;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellClick);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSelectAll, this.btnDeselectAll });
            this.tsMain.Name = "tsMain";
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Text = "Выбрать все";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Text = "Снять выбор";
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            this.ClientSize = new System.Drawing.Size(841, 571);
            this.Controls.Add(this.pnlGrid);
            this.Name = "dlgBankImportAccountMatching";
            this.Text = "Сопоставление счетов";
            this.Controls.SetChildIndex(this.pnlGrid, 0);
            this.pnlGrid.ResumeLayout(false);
            this.pnlGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
