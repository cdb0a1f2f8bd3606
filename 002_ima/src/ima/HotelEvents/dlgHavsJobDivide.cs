using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace ima.HotelEvents
{
    /// <summary>
    /// The division of one job item (heji_id) of a hotel event among partners: the wkAccount rows of
    /// the item, added and edited with dlgHavsJobDivideAdd, which may hand out only what the other
    /// rows leave of the item's quantity.
    /// </summary>
    public class dlgHavsJobDivide : Repository.dlgBase
    {
        private pComponents.pToolStrip tsDivide;
        private ToolStripButton tsbNew;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private pComponents.pDBGridViewSpecial_Ima2 grdDivide;
        private int heji_id = -1;
        private decimal quantity = 0;

        public dlgHavsJobDivide()
        {
            InitializeComponent();
            grdDivide.Language = pLanguageClass.lngMain;
        }

        /// <summary>Lists the item's divisions; quantity is the item's number of units.</summary>
        public void Setup(int hejiID, decimal itemQuantity)
        {
            heji_id = hejiID;
            quantity = itemQuantity;
            RefreshData(-1);
        }

        private void RefreshData(int selectID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT w.id, p.prt_Name AS Partner, w.quant FROM " + TableName.wkAccount + " w LEFT JOIN partners p ON p.prt_PartnerID = w.partner_id WHERE w.heji_id = @heji_id ORDER BY w.id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@heji_id", heji_id) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgHavsJobDivide.RefreshData: " + ds.BasePackage.LogMessage);
                return;
            }
            GridFunctions.GetGridProperties(grdDivide, Name);
            grdDivide.Setup(ds.dataSet, "id", GV.gv.UserData.HeadersMultiline);
            if (selectID != -1) grdDivide.Locate("id", selectID);
            tsbNew.Enabled = GV.gv.pageRight.canInsert;
            tsbEdit.Enabled = GV.gv.pageRight.canEdit && grdDivide.Rows.Count > 0;
            tsbDelete.Enabled = GV.gv.pageRight.canDelete && grdDivide.Rows.Count > 0;
        }

        /// <summary>What the item's quantity leaves after the divisions other than exceptID.</summary>
        private decimal Remaining(int exceptID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT IFNULL(SUM(quant), 0) AS quant FROM " + TableName.wkAccount + " WHERE heji_id = @heji_id AND id <> @id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@heji_id", heji_id), DBUtils.GetDBParamInt32("@id", exceptID) });
            if (ds.BasePackage.Result != 0) return 0;
            return quantity - FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0]["quant"], 0M, false);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            int id = sender == tsbEdit ? grdDivide.CurrentID : -1;
            if (sender == tsbEdit && id == -1) return;
            dlgHavsJobDivideAdd dlg = new dlgHavsJobDivideAdd();
            try
            {
                if (dlg.Setup(id, heji_id, Remaining(id)) != 0) return;
                if (dlg.ShowDialog() == DialogResult.OK)
                    RefreshData(dlg.recID);
            }
            finally
            {
                dlg.Dispose();
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (grdDivide.CurrentID == -1) return;
            DBUtils.DeleteRecord(TableName.wkAccount, "id", grdDivide.CurrentID, true, true, true);
            RefreshData(-1);
        }

        private void InitializeComponent()
        {
            this.tsDivide = new pComponents.pToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.grdDivide = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.tsDivide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDivide)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 300);
            this.pPanel1.Size = new System.Drawing.Size(424, 36);
            // 
            // tsDivide
            // 
            this.tsDivide.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDivide.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbNew, this.tsbEdit, this.tsbDelete });
            this.tsDivide.Location = new System.Drawing.Point(0, 0);
            this.tsDivide.Name = "tsDivide";
            this.tsDivide.Size = new System.Drawing.Size(424, 25);
            // 
            // tsbNew
            // 
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Text = "New";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "Edit";
            this.tsbEdit.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // grdDivide
            // 
            this.grdDivide.AllowUserToAddRows = false;
            this.grdDivide.AllowUserToDeleteRows = false;
            this.grdDivide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDivide.GridSettings = this.grs;
            this.grdDivide.Name = "grdDivide";
            this.grdDivide.ReadOnly = true;
            this.grdDivide.TabIndex = 0;
            // 
            // dlgHavsJobDivide
            // 
            this.ClientSize = new System.Drawing.Size(424, 336);
            this.Controls.Add(this.grdDivide);
            this.Controls.Add(this.tsDivide);
            this.Name = "dlgHavsJobDivide";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tsDivide, 0);
            this.Controls.SetChildIndex(this.grdDivide, 0);
            this.pPanel1.ResumeLayout(false);
            this.tsDivide.ResumeLayout(false);
            this.tsDivide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDivide)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
