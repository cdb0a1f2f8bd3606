using System;
using System.Windows.Forms;

using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Picks one label leaf (SkLeafDefinitions) for an entry of the label tree. The caller may preset
    /// selectedLeafID to locate that leaf; after OK, selectedLeafID and selectedLeafName hold the choice.
    /// </summary>
    public class dlgChooseLabel : Repository.dlgBase
    {
        public int selectedLeafID = -1;
        public string selectedLeafName = "";
        private pComponents.pDBGridViewSpecial_Ima2 grid;
        private System.ComponentModel.IContainer components = null;

        public dlgChooseLabel()
        {
            InitializeComponent();
            grid.Language = pLanguageClass.lngMain;
        }

        void dlgChooseLabel_Load(object sender, EventArgs e)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT ID, name, description FROM SkLeafDefinitions WHERE DELETED = 0");
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgChooseLabel_Load(): " + ds.BasePackage.LogMessage);
                return;
            }
            grid.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
            if (selectedLeafID != -1)
                grid.Locate("ID", selectedLeafID);
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // Without a chosen row the dialog stays open.
            if (grid.CurrentRow == null) return;
            selectedLeafID = grid.CurrentID;
            selectedLeafName = grid.CurrentRow.Cells["name"].Value.ToString();
            DialogResult = DialogResult.OK;
        }

        #region Designer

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
            this.grid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridSettings = this.grs;
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.TabIndex = 0;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((s, e) => { if (e.RowIndex >= 0) btnOK_Click(s, e); });
            // 
            // dlgChooseLabel
            // 
            this.ClientSize = new System.Drawing.Size(494, 437);
            this.Controls.Add(this.grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "dlgChooseLabel";
            this.Text = "Choose label";
            this.Load += new System.EventHandler(this.dlgChooseLabel_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.pPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
