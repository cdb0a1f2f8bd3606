using System;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using DatabaseUtils;
using ima;

namespace Repository
{
    /// <summary>
    /// Base of the child forms that list the records of one table and edit one of them in a
    /// dialog: the toolbar (insert, edit, delete, refresh), the grid with its saved settings, the
    /// filter panel, the page rights, the record locks and the delete. The derived form gives the
    /// SQL of its list, the table and key field its rows are locked and deleted under, its Name and
    /// Text, and opens its dialog in EditRecord.
    /// </summary>
    public class frmListBase : frmChildBase
    {
        protected pComponents.pToolStrip tsMain;
        protected ToolStripButton tbbInsert;
        protected ToolStripButton tbbEdit;
        protected ToolStripButton tbbDelete;
        private ToolStripSeparator tssSeparator1;
        private ToolStripButton tbbRefresh;
        private pComponents.pMenuStrip msMain;
        private ToolStripMenuItem miFilter;
        private pComponents.pPanel pnlMain;
        protected pComponents.pDBGridViewSpecial_Ima2 grData;
        private pComponents.pPanel pnlSpace;
        protected pComponents.pCollapsePanel cpFilter;
        private pComponents.pLabel lblFilter;
        private pComponents.pLabel lblColumn;
        private pComponents.pTextBox cfFilter;
        private pComponents.pComboBox cbVal;

        /// <summary>
        /// The SELECT of the list; its result holds KeyField.
        /// </summary>
        protected string ListSQL = "";
        /// <summary>
        /// Table whose rows are locked while edited and marked deleted by Delete.
        /// </summary>
        protected string TableName = "";
        /// <summary>
        /// Key of TableName, the grid's ID column.
        /// </summary>
        protected string KeyField = "ID";

        public frmListBase()
        {
            InitializeComponent();
            grData.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(tsMain);
        }

        /// <summary>
        /// Opens the edit dialog on record id (-1 for a new one) and returns the ID of the record it
        /// saved, or -1 when nothing was saved.
        /// </summary>
        protected virtual int EditRecord(int id)
        {
            return -1;
        }

        /// <summary>
        /// Values of the parameters ListSQL names, built anew for each read.
        /// </summary>
        protected virtual MySql.Data.MySqlClient.MySqlParameter[] ListParameters()
        {
            return null;
        }

        /// <summary>
        /// Marks record id deleted (DELETED = 1).
        /// </summary>
        protected virtual int DeleteRecord(int id)
        {
            return DBUtils.SetRecordAsDeleted(TableName, KeyField, id);
        }

        /// <summary>
        /// Shows an edit dialog whose Setup gave setupResult (0: it can open, else the insert error)
        /// and returns savedID() after OK, else -1.
        /// </summary>
        protected int ShowEditDialog(Form dlg, int setupResult, Func<int> savedID)
        {
            using (dlg)
            {
                if (setupResult != 0)
                {
                    Functions.ShowInsertError();
                    return -1;
                }
                dlg.ShowDialog();
                // After OK the list is read again also when the dialog gives no saved ID, as the first commit's lists do.
                if (dlg.DialogResult == DialogResult.OK && savedID() == -1) GetData(-1);
                return dlg.DialogResult == DialogResult.OK ? savedID() : -1;
            }
        }

        void pForm_Load(object sender, EventArgs e)
        {
            GetData(-1);
        }

        void miFilter_Click(object sender, EventArgs e)
        {
            cfFilter.Focus();
        }

        /// <summary>
        /// Reads the list again and selects retID (-1: no row).
        /// </summary>
        public void GetData(int retID)
        {
            Utils.Definitions.TDataSetStruct data = DBUtils.GetDataSet(ListSQL, ListParameters());
            if (data.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grData, this.Name);
                grData.Setup(data.dataSet, KeyField, GV.gv.UserData.HeadersMultiline);

                // The filter typed before a reload still holds.
                cfFilter_TextChanged(null, null);
                GridFunctions.PopulateFilterCombo(grData, cbVal);

                if (retID != -1) grData.Locate(KeyField, retID);
            }
            else
            {
                FileUtils.WriteInLogIMA(this.Name + ".GetData: " + data.BasePackage.LogMessage);
            }

            tbbInsert.Enabled = GV.gv.pageRight.canInsert;
            tbbEdit.Enabled = GV.gv.pageRight.canEdit && (grData.Rows.Count > 0);
            tbbDelete.Enabled = GV.gv.pageRight.canDelete && (grData.Rows.Count > 0);

            grData.Focus();
        }

        void pForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(grData, this.Name);
        }

        void pMenuClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grData, this.Name);
            GridFunctions.PopulateFilterCombo(grData, cbVal);
        }

        void tbbDelete_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked(TableName, grData.CurrentID)) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != DialogResult.Yes) return;

            DeleteRecord(grData.CurrentID);
            GetData(-1);
        }

        void tbbRefresh_Click(object sender, EventArgs e)
        {
            GetData(grData.CurrentID);
        }

        void grData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click makes that column the filter column.
            if (e.RowIndex == -1 && e.ColumnIndex > -1 && e.ColumnIndex < grData.ColumnCount)
                cbVal.SelectedIndex = e.ColumnIndex;
        }

        void cfFilter_TextChanged(object sender, EventArgs e)
        {
            grData.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grData, cbVal.Text), cfFilter.Text), true);
        }

        void tbbInsert_Click(object sender, EventArgs e)
        {
            int edtID = -1;
            try
            {
                SyncGrid = false;
                // Insert and Edit share this handler; only Edit locks the current row.
                if (sender == tbbEdit)
                {
                    if (Locking.IsRecordLocked(TableName, grData.CurrentID)) return;
                    Locking.LockRecord(TableName, grData.CurrentID);
                    edtID = grData.CurrentID;
                }

                int saved = EditRecord(edtID);
                if (saved != -1) GetData(saved);
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(this.Name + ".tbbInsert_Click: " + ex.Message);
            }
            finally
            {
                if (edtID != -1) Locking.UnlockOwnRecord(TableName, edtID);
                SyncGrid = true;
            }
        }

        void grData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!GV.gv.pageRight.canEdit || !tbbEdit.Visible || e.RowIndex <= -1) return;

            tbbInsert_Click(tbbEdit, null);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.tsMain = new pComponents.pToolStrip();
            this.tbbInsert = new ToolStripButton();
            this.tbbEdit = new ToolStripButton();
            this.tbbDelete = new ToolStripButton();
            this.tssSeparator1 = new ToolStripSeparator();
            this.tbbRefresh = new ToolStripButton();
            this.msMain = new pComponents.pMenuStrip();
            this.miFilter = new ToolStripMenuItem();
            this.pnlMain = new pComponents.pPanel();
            this.grData = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSpace = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.lblFilter = new pComponents.pLabel();
            this.lblColumn = new pComponents.pLabel();
            this.cfFilter = new pComponents.pTextBox();
            this.cbVal = new pComponents.pComboBox();
            this.tsMain.SuspendLayout();
            this.msMain.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grData)).BeginInit();
            this.cpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.GradientBegin = Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = Color.WhiteSmoke;
            this.tsMain.GripMargin = new Padding(0);
            this.tsMain.GripStyle = ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new ToolStripItem[] {
            this.tbbInsert,
            this.tbbEdit,
            this.tbbDelete,
            this.tssSeparator1,
            this.tbbRefresh});
            this.tsMain.Location = new Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new Padding(2, 4, 2, 4);
            this.tsMain.RenderMode = ToolStripRenderMode.Professional;
            this.tsMain.Size = new Size(668, 31);
            this.tsMain.TabIndex = 23;
            // 
            // tbbInsert
            // 
            this.tbbInsert.Image = global::ima.Properties.Resources.document_add;
            this.tbbInsert.ImageTransparentColor = Color.Magenta;
            this.tbbInsert.Name = "tbbInsert";
            this.tbbInsert.Padding = new Padding(20, 0, 0, 0);
            this.tbbInsert.Text = "Insert";
            this.tbbInsert.Click += new EventHandler(this.tbbInsert_Click);
            // 
            // tbbEdit
            // 
            this.tbbEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.tbbEdit.ImageTransparentColor = Color.Magenta;
            this.tbbEdit.Name = "tbbEdit";
            this.tbbEdit.Padding = new Padding(20, 0, 0, 0);
            this.tbbEdit.Text = "Edit";
            this.tbbEdit.Click += new EventHandler(this.tbbInsert_Click);
            // 
            // tbbDelete
            // 
            this.tbbDelete.Image = global::ima.Properties.Resources.document_delete;
            this.tbbDelete.ImageTransparentColor = Color.Magenta;
            this.tbbDelete.Name = "tbbDelete";
            this.tbbDelete.Padding = new Padding(20, 0, 0, 0);
            this.tbbDelete.Text = "Delete";
            this.tbbDelete.Click += new EventHandler(this.tbbDelete_Click);
            // 
            // tbbRefresh
            // 
            this.tbbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tbbRefresh.ImageTransparentColor = Color.Magenta;
            this.tbbRefresh.Name = "tbbRefresh";
            this.tbbRefresh.Padding = new Padding(20, 0, 0, 0);
            this.tbbRefresh.Text = "Refresh";
            this.tbbRefresh.Click += new EventHandler(this.tbbRefresh_Click);
            // 
            // msMain
            // 
            this.msMain.AllowMerge = false;
            this.msMain.Items.AddRange(new ToolStripItem[] { this.miFilter });
            this.msMain.Name = "msMain";
            this.msMain.Visible = false;
            // 
            // miFilter
            // 
            this.miFilter.Name = "miFilter";
            this.miFilter.ShortcutKeys = Keys.F3;
            this.miFilter.Text = "Filter";
            this.miFilter.Click += new EventHandler(this.miFilter_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grData);
            this.pnlMain.Controls.Add(this.pnlSpace);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new Padding(5);
            this.pnlMain.TabIndex = 25;
            // 
            // grData
            // 
            this.grData.AllowUserToAddRows = false;
            this.grData.AllowUserToDeleteRows = false;
            this.grData.BackgroundColor = Color.Silver;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Segoe UI", 9F);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            this.grData.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = Color.DimGray;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grData.DefaultCellStyle = cellStyle;
            this.grData.Dock = DockStyle.Fill;
            this.grData.GridSettings = this.grs;
            this.grData.MultiSelect = false;
            this.grData.Name = "grData";
            this.grData.OrderingColumnDiffColor = true;
            this.grData.ReadOnly = true;
            this.grData.RowTemplate.Height = 17;
            this.grData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grData.ShowColProp = true;
            this.grData.ShowExport = true;
            this.grData.ShowZeros = true;
            this.grData.TabIndex = 6;
            this.grData.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pMenuClick);
            this.grData.CellClick += new DataGridViewCellEventHandler(this.grData_CellClick);
            this.grData.CellDoubleClick += new DataGridViewCellEventHandler(this.grData_CellDoubleClick);
            // 
            // pnlSpace
            // 
            this.pnlSpace.Dock = DockStyle.Top;
            this.pnlSpace.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlSpace.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlSpace.Name = "pnlSpace";
            this.pnlSpace.Size = new Size(658, 5);
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = Color.FromArgb(0, 128, 192);
            this.cpFilter.ColorInnerLine = Color.FromArgb(238, 243, 250);
            this.cpFilter.ColorOuterLine = Color.FromArgb(196, 209, 222);
            this.cpFilter.Controls.Add(this.lblFilter);
            this.cpFilter.Controls.Add(this.lblColumn);
            this.cpFilter.Controls.Add(this.cfFilter);
            this.cpFilter.Controls.Add(this.cbVal);
            this.cpFilter.Dock = DockStyle.Top;
            this.cpFilter.FullHeight = 79;
            this.cpFilter.FullWidth = 200;
            this.cpFilter.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            this.cpFilter.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            this.cpFilter.Name = "cpFilter";
            this.cpFilter.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            this.cpFilter.Size = new Size(658, 79);
            this.cpFilter.TabIndex = 2;
            this.cpFilter.Title = "Filter";
            this.cpFilter.TitleFont = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.cpFilter.TitleFontColor = Color.FromArgb(93, 65, 160);
            this.cpFilter.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            this.cpFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // lblFilter
            // 
            this.lblFilter.Location = new Point(234, 29);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new Size(223, 17);
            this.lblFilter.Text = "Value";
            // 
            // lblColumn
            // 
            this.lblColumn.Location = new Point(5, 29);
            this.lblColumn.Name = "lblColumn";
            this.lblColumn.Size = new Size(223, 17);
            this.lblColumn.Text = "Column";
            // 
            // cfFilter
            // 
            this.cfFilter.Font = new Font("Tahoma", 9F);
            this.cfFilter.Location = new Point(234, 46);
            this.cfFilter.Name = "cfFilter";
            this.cfFilter.pType = TEditType.etText;
            this.cfFilter.Size = new Size(209, 22);
            this.cfFilter.TabIndex = 7;
            this.cfFilter.TextChanged += new EventHandler(this.cfFilter_TextChanged);
            // 
            // cbVal
            // 
            this.cbVal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVal.Location = new Point(5, 46);
            this.cbVal.Name = "cbVal";
            this.cbVal.Size = new Size(209, 23);
            this.cbVal.TabIndex = 6;
            this.cbVal.TranslateIt = true;
            // 
            // frmListBase
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(668, 517);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.msMain);
            this.Name = "frmListBase";
            this.FormClosing += new FormClosingEventHandler(this.pForm_FormClosing);
            this.Load += new EventHandler(this.pForm_Load);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grData)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
