using System;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace ima
{
    /// <summary>
    /// The label connections of an entry that is not saved yet, kept in memory in dsConnections
    /// (the table of dlgLabelConnectionMemoryAdd): Add picks a label there, Edit changes one row in
    /// dlgLabelConnectionMemoryEdit, Delete removes the current row. The caller reads dsConnections
    /// back and writes the rows when it saves the entry.
    /// </summary>
    public class dlgLabelConnectionMemory : Repository.dlgBase
    {
        private pComponents.pDBGridViewSpecial_Ima2 grd;
        private pComponents.pPanel pnlToolbar;
        private pComponents.pToolButton btnAdd;
        private pComponents.pToolButton btnEdit;
        private pComponents.pToolButton btnDelete;
        public DataSet dsConnections = null;

        public dlgLabelConnectionMemory()
        {
            InitializeComponent();
        }

        public void Setup()
        {
            dlgLabelConnectionMemoryAdd.SetupDataTable(ref dsConnections);
            FillGrid(-1);
        }

        /// <summary>The rows are keyed by the id column that dlgLabelConnectionMemoryAdd gives them.</summary>
        private static string IDColumn
        {
            get { return StringTable.Get(482435); }
        }

        private void FillGrid(int locateID)
        {
            grd.DataSource = null;
            grd.Setup(dsConnections, IDColumn, GV.gv.UserData.HeadersMultiline);
            if (locateID != -1) grd.Locate(IDColumn, locateID);
            btnEdit.Enabled = btnDelete.Enabled = grd.Rows.Count > 0;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (dlgLabelConnectionMemoryAdd dlg = new dlgLabelConnectionMemoryAdd())
            {
                dlg.Setup(ref dsConnections);
                if (dlg.ShowDialog() == DialogResult.OK) FillGrid(dlg.recID);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (grd.Rows.Count == 0) return;
            int id = grd.CurrentID;
            using (dlgLabelConnectionMemoryEdit dlg = new dlgLabelConnectionMemoryEdit())
            {
                dlg.Setup(id, ref dsConnections);
                if (dlg.ShowDialog() == DialogResult.OK) FillGrid(id);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grd.Rows.Count == 0) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != DialogResult.Yes) return;
            foreach (DataRow row in dsConnections.Tables[0].Select(IDColumn + "=" + grd.CurrentID))
                dsConnections.Tables[0].Rows.Remove(row);
            FillGrid(-1);
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1) btnEdit_Click(btnEdit, null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlToolbar = new pComponents.pPanel();
            this.btnAdd = new pComponents.pToolButton();
            this.btnEdit = new pComponents.pToolButton();
            this.btnDelete = new pComponents.pToolButton();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pnlToolbar.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.Controls.Add(this.btnDelete);
            this.pnlToolbar.Controls.Add(this.btnEdit);
            this.pnlToolbar.Controls.Add(this.btnAdd);
            this.pnlToolbar.Dock = DockStyle.Top;
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(484, 28);
            this.pnlToolbar.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Image = Properties.Resources.document_add;
            this.btnAdd.Location = new System.Drawing.Point(0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 28);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = Properties.Resources.Edit_new;
            this.btnEdit.Location = new System.Drawing.Point(85, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 28);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = Properties.Resources.document_delete;
            this.btnDelete.Location = new System.Drawing.Point(170, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.Dock = DockStyle.Fill;
            this.grd.GridSettings = this.grs;
            this.grd.Name = "grd";
            this.grd.ReadOnly = true;
            this.grd.TabIndex = 0;
            this.grd.CellDoubleClick += new DataGridViewCellEventHandler(this.grd_CellDoubleClick);
            // 
            // dlgLabelConnectionMemory
            // 
            this.ClientSize = new System.Drawing.Size(484, 300);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.pnlToolbar);
            this.Name = "dlgLabelConnectionMemory";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlToolbar, 0);
            this.Controls.SetChildIndex(this.grd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pnlToolbar.ResumeLayout(false);
            this.pPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
