using System;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The completion certificate checklists (oCompCertHeads) of a sales invoice, as its invoice dialog opens
    /// them: New and Edit open one in dlgComplCert, Delete removes it. An invoice that can only be viewed
    /// (history) lists them only.
    /// </summary>
    public class dlgComplCertHeader : dlgBase
    {
        private pPanel pnlTools;
        public pToolButton btnNew;
        public pToolButton btnEdit;
        public pToolButton btnDelete;
        private pDBGridViewSpecial_Ima2 grdHeads;
        private System.ComponentModel.IContainer components = null;

        private int saleHeadID = -1;
        private bool isHistory = false;

        public dlgComplCertHeader()
        {
            InitializeComponent();
            grdHeads.Language = pLanguageClass.lngMain;
        }

        public void Setup(int SaleHeadID, bool IsHistory)
        {
            saleHeadID = SaleHeadID;
            isHistory = IsHistory;
            LoadHeads(-1);
        }

        private void LoadHeads(int locateID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT oCCHID, CheckList FROM oCompCertHeads WHERE SaleHeadID = " + saleHeadID + " ORDER BY oCCHID");
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgComplCertHeader: " + ds.BasePackage.LogMessage);
                return;
            }
            grdHeads.Setup(ds.dataSet, "oCCHID", GV.gv.UserData.HeadersMultiline);
            grdHeads.Columns["CheckList"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            if (locateID != -1)
                grdHeads.Locate("oCCHID", locateID);
            btnNew.Enabled = !isHistory;
            btnEdit.Enabled = !isHistory && grdHeads.Rows.Count > 0;
            btnDelete.Enabled = !isHistory && grdHeads.Rows.Count > 0;
        }

        private void btnNewEdit_Click(object sender, EventArgs e)
        {
            int id = -1;
            if (sender == btnEdit)
            {
                if (grdHeads.Rows.Count == 0) return;
                id = grdHeads.CurrentID;
            }
            dlgComplCert dlg = new dlgComplCert();
            try
            {
                if (dlg.Setup(id, saleHeadID, isHistory) != 0)
                {
                    Functions.ShowInsertError();
                    return;
                }
                if (dlg.ShowDialog() == DialogResult.OK)
                    LoadHeads(dlg.recID);
            }
            finally
            {
                dlg.Dispose();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdHeads.Rows.Count == 0) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != DialogResult.Yes) return;
            DBUtils.DeleteRecord("oCompCertHeads", "oCCHID", grdHeads.CurrentID, false, false, true);
            LoadHeads(-1);
        }

        private void grdHeads_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && btnEdit.Enabled)
                btnNewEdit_Click(btnEdit, null);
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
            this.pnlTools = new pComponents.pPanel();
            this.btnNew = new pComponents.pToolButton();
            this.btnEdit = new pComponents.pToolButton();
            this.btnDelete = new pComponents.pToolButton();
            this.grdHeads = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeads)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = Properties.Resources.check2;
            this.btnCancel.Text = "Затвори";
            // 
            // pnlTools
            // 
            this.pnlTools.Controls.Add(this.btnDelete);
            this.pnlTools.Controls.Add(this.btnEdit);
            this.pnlTools.Controls.Add(this.btnNew);
            this.pnlTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Size = new System.Drawing.Size(480, 28);
            this.pnlTools.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.Image = Properties.Resources.Symbol_Add;
            this.btnNew.Location = new System.Drawing.Point(4, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(24, 24);
            this.btnNew.TabIndex = 0;
            this.btnNew.Click += new System.EventHandler(this.btnNewEdit_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = Properties.Resources.Edit_new;
            this.btnEdit.Location = new System.Drawing.Point(32, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(24, 24);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Click += new System.EventHandler(this.btnNewEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = Properties.Resources.Symbol_Delete;
            this.btnDelete.Location = new System.Drawing.Point(60, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(24, 24);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // grdHeads
            // 
            this.grdHeads.AllowUserToAddRows = false;
            this.grdHeads.AllowUserToDeleteRows = false;
            this.grdHeads.BackgroundColor = System.Drawing.Color.Silver;
            this.grdHeads.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdHeads.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHeads.GridSettings = grsWhite;
            this.grdHeads.MultiSelect = false;
            this.grdHeads.Name = "grdHeads";
            this.grdHeads.ReadOnly = true;
            this.grdHeads.RowHeadersWidth = 30;
            this.grdHeads.RowTemplate.Height = 17;
            this.grdHeads.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdHeads.ShowChecks = false;
            this.grdHeads.ShowColProp = false;
            this.grdHeads.TabIndex = 1;
            this.grdHeads.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdHeads_CellDoubleClick);
            // 
            // dlgComplCertHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.ControlBox = true;
            this.Controls.Add(this.grdHeads);
            this.Controls.Add(this.pnlTools);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "dlgComplCertHeader";
            this.Text = "Контролни листове";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlTools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHeads)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
