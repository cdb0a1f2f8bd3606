using DatabaseUtils;
using System;
using System.Windows.Forms;
using Utils;

namespace ima
{
    /// <summary>
    /// The list of the web-shop connections (table SHOPRENTER_SETTINGS_GROUP), opened from
    /// frmShopRenterImport; a row is added or edited in dlgShoprenterSettingsEdit.
    /// </summary>
    public class dlgShopRenterSettings : Repository.dlgBase
    {
        private pComponents.pToolStrip pToolStrip1;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private pComponents.pDBGridViewSpecial_Ima2 grd;

        public dlgShopRenterSettings()
        {
            InitializeComponent();
            grd.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip1);
        }

        public int setup()
        {
            FillGrid(-1);
            return 0;
        }

        private void FillGrid(int currentID)
        {
            Utils.Definitions.TDataSetStruct res = DBUtils.GetDataSet("SELECT * FROM SHOPRENTER_SETTINGS_GROUP");
            if (res.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgShopRenterSettings FillGrid: " + res.BasePackage.LogMessage);
                return;
            }
            GridFunctions.GetGridProperties(grd, Name);
            grd.Setup(res.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
            if (currentID != -1)
                grd.Locate("ID", currentID);
            btnEdit.Enabled = btnDelete.Enabled = grd.Rows.Count > 0;
        }

        /// <summary>
        /// Add and Edit: Add opens the edit dialog with -1.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            dlgShoprenterSettingsEdit dlg = new dlgShoprenterSettingsEdit();
            int recID = sender == btnEdit ? grd.CurrentID : -1;
            try
            {
                SyncGrid = false;
                if (recID != -1)
                {
                    if (Locking.IsRecordLocked("SHOPRENTER_SETTINGS_GROUP", recID)) return;
                    Locking.LockRecord("SHOPRENTER_SETTINGS_GROUP", recID);
                }
                if (dlg.Setup(recID) == 0)
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                        FillGrid(recID);
                }
                else
                    Functions.ShowInsertError();
            }
            finally
            {
                if (recID != -1)
                    Locking.UnlockOwnRecord("SHOPRENTER_SETTINGS_GROUP", recID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grd.CurrentID == -1 || Locking.IsRecordLocked("SHOPRENTER_SETTINGS_GROUP", grd.CurrentID))
                return;
            DBUtils.DeleteRecord("SHOPRENTER_SETTINGS_GROUP", "ID", grd.CurrentID);
            FillGrid(-1);
        }

        private void InitializeComponent()
        {
            pToolStrip1 = new pComponents.pToolStrip();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            grd = new pComponents.pDBGridViewSpecial_Ima2();
            pToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grd)).BeginInit();
            SuspendLayout();
            btnCancel.Text = "Bezár";
            btnOK.Visible = false;
            pToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            pToolStrip1.Items.AddRange(new ToolStripItem[] { btnAdd, btnEdit, btnDelete });
            pToolStrip1.Name = "pToolStrip1";
            btnAdd.Name = "btnAdd";
            btnAdd.Text = "Új";
            btnAdd.Click += new EventHandler(btnEdit_Click);
            btnEdit.Name = "btnEdit";
            btnEdit.Text = "Módosít";
            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnDelete.Name = "btnDelete";
            btnDelete.Text = "Töröl";
            btnDelete.Click += new EventHandler(btnDelete_Click);
            grd.AllowUserToAddRows = false;
            grd.AllowUserToDeleteRows = false;
            grd.Dock = DockStyle.Fill;
            grd.GridSettings = grs;
            grd.MultiSelect = false;
            grd.Name = "grd";
            grd.ReadOnly = true;
            grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ClientSize = new System.Drawing.Size(549, 400);
            Controls.Add(grd);
            Controls.Add(pToolStrip1);
            Name = "dlgShopRenterSettings";
            Text = "ShopRenter";
            Controls.SetChildIndex(pPanel1, 0);
            Controls.SetChildIndex(pToolStrip1, 0);
            Controls.SetChildIndex(grd, 0);
            pToolStrip1.ResumeLayout(false);
            pToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(grd)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
