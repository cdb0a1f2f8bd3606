/*
 * Shows one item's fixed-price rows from xvi_item_fixed_prices in a read-only grid, with toolbar
 * buttons to add, delete and refresh them. Setup must be called with the item ID before the dialog
 * is shown, because that stored ID filters every later query. Each action ends with fillDGV, which
 * reloads the grid, tries to reselect a row and resets the buttons from the page rights and the
 * row count.
 */
using System;
using System.Windows.Forms;

namespace ima.StockForms
{
    public class dlgItemFixedPrices : Repository.dlgBase
    {
        private pComponents.pToolStrip tsToolbar;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator tsSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private pComponents.pDBGridViewSpecial_Ima2 dgv;
        /// <summary>
        /// Stays -1 until Setup runs, so a query made before then filters on ItemID = -1.
        /// </summary>
        private int ItemID = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgItemFixedPrices()
        {
            InitializeComponent();
            dgv.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(tsToolbar);
            dgv.GridSettings.DecimalPlaces = 4;
        }

        /// <summary>
        /// Returns 0 when the grid loads and -1 when loading throws; the exception is only logged.
        /// </summary>
        public int Setup(int ItemID)
        {
            this.ItemID = ItemID;
            dgv.GridSettings.DecimalPlaces = 4;
            try
            {
                fillDGV(-1);
                return 0;
            }
            catch (Exception Exc)
            {
                FileUtils.WriteInLogIMA("Exception in dlgItemSpecialPrices.Setup: " + Exc.Message);
                return -1;
            }
        }

        /// <summary>
        /// LocateID -1 skips reselection. If GetDataSet reports a nonzero Result, the error is only
        /// logged and the grid keeps its old data, but the button states below are still
        /// recomputed.
        /// </summary>
        private void fillDGV(Int32 LocateID)
        {
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("Select * From xvi_item_fixed_prices Where ItemID = " + ItemID);
            if (ds.BasePackage.Result == 0)
            {
                dgv.Setup(ds.dataSet, "xvi_item_fixed_prices", GV.gv.UserData.HeadersMultiline);
                // Widths are set after dgv.Setup because the columns exist only once the data set
                // is bound.
                dgv.Columns["ResultingPrice"].Width = 150;
                dgv.Columns["FinalPrice"].Width = 150;
                dgv.Columns["ResultingVAT"].Width = 75;
                if (LocateID != -1)
                    dgv.Locate("xvi_item_fixed_prices", LocateID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error: DatabaseUtils.DBUtils.GetDataSet " + ds.BasePackage.LogMessage);
            }
            tsbAdd.Enabled = GV.gv.pageRight.canInsert;
            // Edit and Delete work on dgv.CurrentID, so they stay disabled while the grid has no
            // rows.
            tsbEdit.Enabled = GV.gv.pageRight.canEdit && (dgv.Rows.Count > 0);
            tsbDelete.Enabled = GV.gv.pageRight.canDelete && (dgv.Rows.Count > 0);
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            dlgItemNoSynchro dlg = new dlgItemNoSynchro();
            try
            {
                // The dialog is shown only when its Setup returns 0; any other result shows the
                // insert error instead.
                if (dlg.Setup(ItemID, -1) == 0)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Reloads only on OK and tries to reselect the row that was current before
                        // the add.
                        fillDGV(dgv.CurrentID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception Exc)
            {
                System.Windows.Forms.DialogResult btn = Utils.gf.pMessage("Uzivatel nema prava pro prohlizeni tohoto formulare", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Exception in dlgItemSpecialPrices.btAdd_Click: " + Exc.Message);
            }
            finally
            {
                // Runs on every path, including after the exception handler.
                dlg.Dispose();
            }
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            fillDGV(dgv.CurrentID);
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            Int32 retval = DatabaseUtils.DBUtils.DeleteRecord("dlgItemFixedPrices", "xvi_item_fixed_prices", dgv.CurrentID, true, true, true);
            // Reloads with the ID of the row just deleted, so Locate is asked for that same ID.
            fillDGV(dgv.CurrentID);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgItemFixedPrices));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsToolbar = new pComponents.pToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgv = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tsToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // grs
            // 
            this.grs.DecimalPlaces = 4;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Filter.png");
            this.imlGridMenu.Images.SetKeyName(1, "Sort.png");
            this.imlGridMenu.Images.SetKeyName(2, "Columns.png");
            this.imlGridMenu.Images.SetKeyName(3, "Export.png");
            this.imlGridMenu.Images.SetKeyName(4, "Print.png");
            // 
            // tsToolbar
            // 
            this.tsToolbar.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsToolbar.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsToolbar.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsToolbar.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete,
            this.tsSeparator1,
            this.tsbRefresh});
            this.tsToolbar.Location = new System.Drawing.Point(0, 0);
            this.tsToolbar.Name = "tsToolbar";
            this.tsToolbar.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsToolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsToolbar.Size = new System.Drawing.Size(668, 31);
            this.tsToolbar.TabIndex = 5;
            this.tsToolbar.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::ima.Properties.Resources.document_add;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbAdd.Size = new System.Drawing.Size(71, 20);
            this.tsbAdd.Text = "Add";
            this.tsbAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbEdit.Size = new System.Drawing.Size(67, 20);
            this.tsbEdit.Text = "Edit";
            this.tsbEdit.Visible = false;
            this.tsbEdit.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = global::ima.Properties.Resources.document_delete;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDelete.Size = new System.Drawing.Size(80, 20);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // tsSeparator1
            // 
            this.tsSeparator1.Name = "tsSeparator1";
            this.tsSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(86, 20);
            this.tsbRefresh.Text = "Refresh";
            this.tsbRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.Silver;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = defaultCellStyle;
            this.dgv.DisplayBlobRectangle = true;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.GridSettings = this.grs;
            this.dgv.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgv.HiddenFields")));
            this.dgv.HideFieldsSetAsHidden = true;
            this.dgv.Language = null;
            this.dgv.Location = new System.Drawing.Point(0, 31);
            this.dgv.MenuImageList = null;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.NoOrderFields = null;
            this.dgv.OrderingColumnDiffColor = true;
            this.dgv.ReadOnly = true;
            this.dgv.RowTemplate.Height = 17;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.ShowChecks = false;
            this.dgv.ShowColProp = true;
            this.dgv.ShowExport = true;
            this.dgv.ShowZeros = true;
            this.dgv.Size = new System.Drawing.Size(668, 416);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 7;
            this.dgv.WrapTitle = false;
            // 
            // dlgItemFixedPrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.tsToolbar);
            this.Name = "dlgItemFixedPrices";
            this.Text = "Fixed prices";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tsToolbar, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tsToolbar.ResumeLayout(false);
            this.tsToolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
