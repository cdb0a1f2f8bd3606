/*
 * A Windows Forms child list form shows project activity records in a grid, loaded from one of two
 * database views chosen by project type. PopulateGrid is the single reload path: it runs on Load,
 * on Refresh, after a successful add or edit, and after a delete, and each time it recomputes
 * which toolbar buttons are enabled. Add and edit share one handler that locks the current record
 * under the key "frmProjectBills", opens the dialog, and unlocks in a finally block. projType must
 * be set before the form loads, because the first query reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pCommon;
using DatabaseUtils;
using Utils;
using Repository;

namespace ima
{
    public class frmProjectActivities : frmChildBase
    {
        /// <summary>
        /// Picks both the view and the IDProjType value used in PopulateGrid, and is passed on to
        /// the add/edit dialog.
        /// </summary>
        public SysEnums.seProjectType projType;

        public frmProjectActivities()
        {
            InitializeComponent();           
            //set language
            gridCamp.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(tsButtons);            
        }

        private void _OnFocusGridFilter(object sender, EventArgs e)
        {
            txtFilter.Focus();
        }
        
        /// <summary>
        /// RecToPosition is the IDRecord to reselect after reloading, or -1 for no positioning:
        /// Refresh passes the current ID, a saved dialog passes dialog.recID, and delete passes -1.
        /// </summary>
        private void PopulateGrid(int RecToPosition)
        {
            String ViewName = "";
            // Event projects read vw_cmr_projeventactivity and every other type reads
            // vw_cmr_projactivity; both are filtered on the project type's database value.
            if (this.projType == SysEnums.seProjectType.pt_event)
                ViewName = "vw_cmr_projeventactivity";
            else
                ViewName = "vw_cmr_projactivity";

            Utils.Definitions.TDataSetStruct DataSet;
            DataSet = DBUtils.GetDataSet(string.Format("SELECT * FROM {0} WHERE IDProjType = " + SysEnums.seProjectTypeType_getDBvalue(projType), ViewName));
            // A result of 0 means the load succeeded; on any other result the grid keeps its
            // previous contents, the message is only logged, and the button states below are still
            // recomputed.
            if (DataSet.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(gridCamp, this.Name);
                gridCamp.Setup(DataSet.dataSet, "IDRecord", GV.gv.UserData.HeadersMultiline);

                // Reapplies the current filter column and text to the new data; sender and args
                // are unused, so nulls are passed.
                cbFilterCol_SelectedIndexChanged(null, null);
                GridFunctions.PopulateFilterCombo(gridCamp, cbFilterCol);

                if (RecToPosition != -1)
                    gridCamp.Locate("IDRecord", RecToPosition);
            }
            else
            {
                FileUtils.WriteInLogIMA("Unable to load data: " + DataSet.BasePackage.LogMessage);
            }
            // Edit, history and delete act on gridCamp.CurrentID, so they also need at least one
            // row; insert depends only on the page right.
            tsInsert. Enabled = GV.gv.pageRight.canInsert;
            tsEdit.   Enabled = GV.gv.pageRight.canEdit   && gridCamp.Rows.Count > 0;
            tsHistory.Enabled =                              gridCamp.Rows.Count > 0;
            tsDelete. Enabled = GV.gv.pageRight.canDelete && gridCamp.Rows.Count > 0;
            
           gridCamp.Focus();
        }

        private void frmList_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(gridCamp, this.Name);
        }

        private void _OnEditGridProperties(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(gridCamp, this.Name);
            GridFunctions.PopulateFilterCombo(gridCamp, cbFilterCol);
        }
        private void tsDelete_Click(object sender, EventArgs e)
        {
            // A record locked by someone else is left alone with no message; this uses the same
            // lock key as add/edit.
            if (Locking.IsRecordLocked("frmProjectBills", gridCamp.CurrentID))
                return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // Marks the row as deleted and records the current user ID, then reloads without
                // repositioning.
                int retVal = DBUtils.SetRecordAsDeleted("frmProjectBills", "IDRecord", "cmr_projactivity", "IDProjActivity", GV.gv.UserData.ID.ToString(), gridCamp.CurrentID);
                PopulateGrid(-1);
            }
        }

        private void tsRefresh_Click(object sender, EventArgs e)
        {
            PopulateGrid(gridCamp.CurrentID);
        }

        private void gridCamp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click (row -1) selects the filter combo entry at that column's index.
            if (e.RowIndex == -1)
                cbFilterCol.SelectedIndex = e.ColumnIndex;
        }


        private void cbFilterCol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every filter text change and from PopulateGrid: the combo's display text is
            // mapped to the grid's database column name and combined with the typed text.
            gridCamp.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(gridCamp, cbFilterCol.Text), txtFilter.Text), true);
        }

        private void _OnAddEditClick(object sender, EventArgs e)
        {
            String FormName = "frmProjectBills";
            dlgProjectActivities dialog = new dlgProjectActivities();
            // Captured before the dialog runs, so the finally block unlocks the same ID even after
            // PopulateGrid moves the selection.
            int lockedID = gridCamp.CurrentID;
            try
            {
                SyncGrid = false;
                // -1 tells the dialog to insert; it is replaced by the current ID only when the
                // sender is tsEdit, which double-click also passes.
                int recID = -1;
                if (sender == tsEdit)
                {
                    if (Locking.IsRecordLocked(FormName, gridCamp.CurrentID))
                        return;
                    Locking.LockRecord(FormName, gridCamp.CurrentID);
                    recID = gridCamp.CurrentID;
                }

                // Setup returns 0 when the dialog is ready to show; any other value shows the
                // insert error instead.
                if (dialog.Setup(recID, projType) == 0)
                {
                    DialogResult Answer = dialog.ShowDialog();
                    // Only OK reloads the grid, positioning it on the record the dialog saved.
                    if (dialog.DialogResult == DialogResult.OK)
                        PopulateGrid(dialog.recID);
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult Answer = gf.pMessage("An error has occurred.", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("Project activities add/edit error: " + ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early return for a locked record and the
                // insert path, and releases the lock by the ID that was current when the click began.
                bool unlocked = Locking.UnlockOwnRecord(FormName, lockedID);
                SyncGrid = true;
                dialog.Dispose();
            }
        }

        private void gridCamp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header row are ignored, and editing requires the edit right.
            if (GV.gv.pageRight.canEdit && e.RowIndex > -1)
                _OnAddEditClick(tsEdit, null);

        }

        private void tsHistory_Click(object sender, EventArgs e)
        {
            //Shows history form
            dlgHistory dialog = new dlgHistory();
            // Opens the history dialog for the current record under the same form key; tsHistory
            // is hidden in the designer settings.
            dialog.Setup(gridCamp.CurrentID, false, "", "frmProjectBills", "frmProjectBills");
            DialogResult Answer = dialog.ShowDialog();
            dialog.Dispose();
        }

        private void frmList_Load(object sender, EventArgs e)
        {
            PopulateGrid(-1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var b = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectActivities));
            var c = new System.Windows.Forms.DataGridViewCellStyle();
            tsButtons = new pComponents.pToolStrip();
            tsInsert = new System.Windows.Forms.ToolStripButton();
            tsEdit = new System.Windows.Forms.ToolStripButton();
            tsDelete = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            tsRefresh = new System.Windows.Forms.ToolStripButton();
            tsHistory = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            tsPrint = new System.Windows.Forms.ToolStripButton();
            msNavegation = new pComponents.pMenuStrip();
            tsmNavigationAdd = new System.Windows.Forms.ToolStripMenuItem();
            tsmNavegationEdit = new System.Windows.Forms.ToolStripMenuItem();
            tsmNavegationDelete = new System.Windows.Forms.ToolStripMenuItem();
            pSuperPanel = new pComponents.pPanel();
            gridCamp = new pComponents.pDBGridViewSpecial_Ima2();
            pPanel7 = new pComponents.pPanel();
            pFilter = new pComponents.pCollapsePanel();
            lValue = new pComponents.pLabel();
            pLabel16 = new pComponents.pLabel();
            txtFilter = new pComponents.pTextBox();
            cbFilterCol = new pComponents.pComboBox();
            clOrderRemove = new pComponents.pButton();
            clOrderBy = new pComponents.pButton();
            tsButtons.SuspendLayout();
            msNavegation.SuspendLayout();
            pSuperPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCamp).BeginInit();
            pFilter.SuspendLayout();
            this.SuspendLayout();

            imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)b.GetObject("imlGridMenu.ImageStream");
            imlGridMenu.Images.SetKeyName(0, "Excel-icon.gif");
            imlGridMenu.Images.SetKeyName(1, "Pdf-icon.gif");
            imlGridMenu.Images.SetKeyName(2, "Word-icon.gif");
            imlGridMenu.Images.SetKeyName(3, "Preferences.gif");
            imlGridMenu.Images.SetKeyName(4, "Printer.gif");
            // tsButtons
            tsButtons.GradientBegin = System.Drawing.Color.Gainsboro;
            tsButtons.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            tsButtons.GradientEnd = System.Drawing.Color.WhiteSmoke;
            tsButtons.GripMargin = new System.Windows.Forms.Padding(0);
            tsButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsInsert, tsEdit, tsDelete, toolStripSeparator1, tsRefresh, tsHistory, toolStripSeparator3, tsPrint});
            tsButtons.Location = new System.Drawing.Point(0, 0);
            tsButtons.Name = "tsButtons";
            tsButtons.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            tsButtons.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            tsButtons.Size = new System.Drawing.Size(957, 31);
            tsButtons.TabIndex = 30;
            tsButtons.Text = "ToolStrip_Ima1";
            // tsInsert

            tsInsert.Image = ((System.Drawing.Image)(Properties.Resources.document_add));
            tsInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsInsert.Name = "tsInsert";
            tsInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            tsInsert.Size = new System.Drawing.Size(71, 20);
            tsInsert.Text = "com.Add";
            tsInsert.Click += new System.EventHandler(_OnAddEditClick);
            // tsEdit

            tsEdit.Image = ((System.Drawing.Image)(Properties.Resources.Edit_new));
            tsEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsEdit.Name = "tsEdit";
            tsEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            tsEdit.Size = new System.Drawing.Size(67, 20);
            tsEdit.Text = "com.Edit";
            tsEdit.Click += new System.EventHandler(_OnAddEditClick);
            // tsDelete

            tsDelete.Image = ((System.Drawing.Image)(Properties.Resources.document_delete));
            tsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsDelete.Name = "tsDelete";
            tsDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            tsDelete.Size = new System.Drawing.Size(80, 20);
            tsDelete.Text = "com.Delete";
            tsDelete.Click += new System.EventHandler(tsDelete_Click);
            // toolStripSeparator1

            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // tsRefresh

            tsRefresh.Image = ((System.Drawing.Image)(Properties.Resources.Refresh));
            tsRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsRefresh.Name = "tsRefresh";
            tsRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            tsRefresh.Size = new System.Drawing.Size(86, 20);
            tsRefresh.Text = "com.Refresh";
            tsRefresh.Click += new System.EventHandler(tsRefresh_Click);
            // tsHistory

            tsHistory.Image = ((System.Drawing.Image)(Properties.Resources.History));
            tsHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsHistory.Name = "tsHistory";
            tsHistory.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            tsHistory.Size = new System.Drawing.Size(85, 20);
            tsHistory.Text = "ima.History";
            tsHistory.Visible = false;
            tsHistory.Click += new System.EventHandler(tsHistory_Click);
            // toolStripSeparator3

            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // tsPrint

            tsPrint.Image = ((System.Drawing.Image)(Properties.Resources.Printer));
            tsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsPrint.Name = "tsPrint";
            tsPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            tsPrint.Size = new System.Drawing.Size(72, 20);
            tsPrint.Text = "ima.Print";
            tsPrint.Visible = false;
            // msNavegation

            msNavegation.AllowMerge = false;
            msNavegation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmNavigationAdd, tsmNavegationEdit, tsmNavegationDelete});
            msNavegation.Location = new System.Drawing.Point(0, 0);
            msNavegation.Name = "msNavegation";
            msNavegation.Size = new System.Drawing.Size(957, 24);
            msNavegation.TabIndex = 29;
            msNavegation.Text = "msNavegation";
            msNavegation.Visible = false;
            // tsmNavigationAdd

            tsmNavigationAdd.Name = "tsmNavigationAdd";
            tsmNavigationAdd.ShortcutKeys = System.Windows.Forms.Keys.F7;
            tsmNavigationAdd.Size = new System.Drawing.Size(79, 20);
            tsmNavigationAdd.Text = "ima.Add";
            // tsmNavegationEdit

            tsmNavegationEdit.Name = "tsmNavegationEdit";
            tsmNavegationEdit.ShortcutKeys = System.Windows.Forms.Keys.F8;
            tsmNavegationEdit.Size = new System.Drawing.Size(75, 20);
            tsmNavegationEdit.Text = "ima.Edit";
            // tsmNavegationDelete

            tsmNavegationDelete.Name = "tsmNavegationDelete";
            tsmNavegationDelete.ShortcutKeyDisplayString = "None";
            tsmNavegationDelete.ShortcutKeys = System.Windows.Forms.Keys.F3;
            tsmNavegationDelete.Size = new System.Drawing.Size(88, 20);
            tsmNavegationDelete.Text = "Ir a A<b>r</b>chivo";
            tsmNavegationDelete.Click += new System.EventHandler(_OnFocusGridFilter);
            // pSuperPanel

            pSuperPanel.Controls.Add(this.gridCamp);
            pSuperPanel.Controls.Add(this.pPanel7);
            pSuperPanel.Controls.Add(this.pFilter);
            pSuperPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            pSuperPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            pSuperPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            pSuperPanel.Location = new System.Drawing.Point(0, 31);
            pSuperPanel.Name = "tsPanel";
            pSuperPanel.Padding = new System.Windows.Forms.Padding(5);
            pSuperPanel.Size = new System.Drawing.Size(957, 561);
            pSuperPanel.TabIndex = 31;
            // gridCamp

            gridCamp.AllowUserToAddRows = false;
            gridCamp.AllowUserToDeleteRows = false;
            gridCamp.BackgroundColor = System.Drawing.Color.Silver;
            c.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            c.BackColor = System.Drawing.SystemColors.Control;
            c.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            c.ForeColor = System.Drawing.SystemColors.WindowText;
            c.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            c.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            c.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            gridCamp.ColumnHeadersDefaultCellStyle = c;
            gridCamp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCamp.DisplayBlobRectangle = true;
            gridCamp.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCamp.GridSettings = grs;
            gridCamp.HiddenFields = (System.Collections.Specialized.StringCollection)b.GetObject("gridGroupList.HiddenFields");
            gridCamp.Language = null;
            gridCamp.Location = new System.Drawing.Point(5, 89);
            gridCamp.MenuImageList = null;
            gridCamp.MultiSelect = false;
            gridCamp.Name = "gridGroupList";
            gridCamp.NoOrderFields = null;
            gridCamp.OrderingColumnDiffColor = true;
            gridCamp.ReadOnly = true;
            gridCamp.RowTemplate.Height = 17;
            gridCamp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            gridCamp.ShowChecks = false;
            gridCamp.ShowColProp = true;
            gridCamp.ShowExport = true;
            gridCamp.ShowZeros = true;
            gridCamp.Size = new System.Drawing.Size(947, 467);
            gridCamp.TabIndex = 6;
            gridCamp.WrapTitle = false;
            gridCamp.pOnPropChangeClick += new pComponents.TMenuClickEvent(_OnEditGridProperties);
            gridCamp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(gridCamp_CellClick);
            gridCamp.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(gridCamp_CellDoubleClick);
            // pPanel7

            pPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            pPanel7.Location = new System.Drawing.Point(5, 84);
            pPanel7.Name = "pPanel7";
            pPanel7.Size = new System.Drawing.Size(947, 5);
            pPanel7.TabIndex = 5;
            // pFilter

            pFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            pFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            pFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            pFilter.Controls.Add(lValue);
            pFilter.Controls.Add(pLabel16);
            pFilter.Controls.Add(txtFilter);
            pFilter.Controls.Add(cbFilterCol);
            pFilter.Controls.Add(clOrderRemove);
            pFilter.Controls.Add(clOrderBy);
            pFilter.Dock = System.Windows.Forms.DockStyle.Top;
            pFilter.FullHeight = 79;
            pFilter.FullWidth = 200;
            pFilter.Int1 = 0;
            pFilter.Int2 = 0;
            pFilter.Int3 = 0;
            pFilter.Int4 = 0;
            pFilter.Location = new System.Drawing.Point(5, 5);
            pFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            pFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            pFilter.Name = "pFilter";
            pFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            pFilter.Size = new System.Drawing.Size(947, 79);
            pFilter.Str1 = null;
            pFilter.Str2 = null;
            pFilter.Str3 = null;
            pFilter.Str4 = null;
            pFilter.TabIndex = 2;
            pFilter.Title = "Filters_Ima1";
            pFilter.TitleAntiAlias = false;
            pFilter.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            pFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            pFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // lValue

            lValue.Int1 = 0;
            lValue.Location = new System.Drawing.Point(234, 29);
            lValue.Name = "lValue";
            lValue.pText1 = "";
            lValue.pText2 = "";
            lValue.pText3 = "";
            lValue.Size = new System.Drawing.Size(223, 17);
            lValue.TabIndex = 9;
            lValue.Text = "Value_Ima1";
            lValue.UseCompatibleTextRendering = true;
            // pLabel16

            pLabel16.Int1 = 0;
            pLabel16.Location = new System.Drawing.Point(5, 29);
            pLabel16.Name = "pLabel16";
            pLabel16.pText1 = "";
            pLabel16.pText2 = "";
            pLabel16.pText3 = "";
            pLabel16.Size = new System.Drawing.Size(223, 17);
            pLabel16.TabIndex = 8;
            pLabel16.Text = "pLabel16";
            pLabel16.UseCompatibleTextRendering = true;
            // txtFilter

            txtFilter.BackColor = System.Drawing.Color.White;
            txtFilter.DefaultValue = double.NaN;
            txtFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            txtFilter.Location = new System.Drawing.Point(234, 46);
            txtFilter.Name = "txtFilter";
            txtFilter.pColor = System.Drawing.Color.White;
            txtFilter.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            txtFilter.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            txtFilter.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            txtFilter.pText1 = "";
            txtFilter.pText2 = "";
            txtFilter.pText3 = "";
            txtFilter.pType = TEditType.etText;
            txtFilter.Size = new System.Drawing.Size(209, 22);
            txtFilter.TabIndex = 7;
            txtFilter.Value = "";
            txtFilter.TextChanged += new System.EventHandler(cbFilterCol_SelectedIndexChanged);
            // cbFilterCol

            cbFilterCol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbFilterCol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbFilterCol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbFilterCol.FormattingEnabled = true;
            cbFilterCol.Location = new System.Drawing.Point(5, 46);
            cbFilterCol.Name = "cbFilterCol";
            cbFilterCol.Size = new System.Drawing.Size(209, 23);
            cbFilterCol.TabIndex = 6;
            cbFilterCol.TranslateIt = true;
            // clOrderRemove

            clOrderRemove.Image = ((System.Drawing.Image)(Properties.Resources.funnel_delete));
            clOrderRemove.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            clOrderRemove.Location = new System.Drawing.Point(660, 43);
            clOrderRemove.Name = "clOrderRemove";
            clOrderRemove.Size = new System.Drawing.Size(142, 25);
            clOrderRemove.TabIndex = 5;
            clOrderRemove.Text = "_Remove Order_Ima1";
            clOrderRemove.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            clOrderRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            clOrderRemove.UseVisualStyleBackColor = true;
            clOrderRemove.Visible = false;
            // clOrderBy

            clOrderBy.Image = ((System.Drawing.Image)(Properties.Resources.funnel_preferences));
            clOrderBy.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            clOrderBy.Location = new System.Drawing.Point(512, 43);
            clOrderBy.Name = "clOrderBy";
            clOrderBy.Size = new System.Drawing.Size(142, 25);
            clOrderBy.TabIndex = 4;
            clOrderBy.Text = "_Order By_Ima1";
            clOrderBy.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            clOrderBy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            clOrderBy.UseVisualStyleBackColor = true;
            clOrderBy.Visible = false;
            // frmProjectActivities
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 592);
            this.Controls.Add(pSuperPanel);
            this.Controls.Add(tsButtons);
            this.Controls.Add(msNavegation);
            this.Name = "frmProjectBills";
            this.Text = "frmProjectBills";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmList_FormClosing);
            this.Load += new System.EventHandler(frmList_Load);
            tsButtons.ResumeLayout(false);
            tsButtons.PerformLayout();
            msNavegation.ResumeLayout(false);
            msNavegation.PerformLayout();
            pSuperPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCamp).EndInit();
            pFilter.ResumeLayout(false);
            pFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton tsInsert;
        private System.Windows.Forms.ToolStripButton tsEdit;
        private System.Windows.Forms.ToolStripButton tsDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsRefresh;
        private System.Windows.Forms.ToolStripButton tsHistory;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsPrint;
        private pComponents.pMenuStrip msNavegation;
        private System.Windows.Forms.ToolStripMenuItem tsmNavigationAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmNavegationEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmNavegationDelete;
        private pComponents.pPanel pSuperPanel;
        private pComponents.pDBGridViewSpecial_Ima2 gridCamp;
        private pComponents.pPanel pPanel7;
        private pComponents.pCollapsePanel pFilter;
        private pComponents.pButton clOrderBy;
        private pComponents.pButton clOrderRemove;
        private pComponents.pComboBox cbFilterCol;
        private pComponents.pTextBox txtFilter;
        private pComponents.pLabel pLabel16;
        private pComponents.pLabel lValue;
        /// <summary>
        /// Stays null unless components are added to it; Dispose checks for null before disposing
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
