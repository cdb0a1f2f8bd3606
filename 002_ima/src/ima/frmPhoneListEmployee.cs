/*
 * Shows a filterable grid of phone records, loaded by GetData on Load and reloaded after each new,
 * edit, delete, transfer or refresh, usually relocating the affected row by ID. New and Edit share
 * btnPhone_Click: Edit locks the current record, while New first asks for an employee. The grid's
 * layout is restored under the form's Name in GetData and saved under that same key on closing.
 * Typing in the filter box filters on the column picked in the combo, and clicking a column header
 * picks that column.
 */
using pCommon;
using pComponents;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using c7ee50b2e347bc031dc8fa224783a3098 = A.c7ee50b2e347bc031dc8fa224783a3098;

namespace ima
{
	public class frmPhoneListEmployee : Repository.frmChildBase
    {
		private pToolStrip tlsMain;

		private ToolStripButton btnPhoneNew;

		private ToolStripButton btnPhoneEdit;

		private ToolStripButton btnPhoneDelete;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripButton btnPhoneRefresh;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripButton btnPhonePreview;

		private pMenuStrip tlsGridMenu;

		private ToolStripMenuItem itmColumnProperties;

		private ToolStripMenuItem itmGridProperties;

        private ToolStripMenuItem itmGridReset;

        private pPanel pnlClient;

		/// <summary>
		/// Its CurrentID is the ID of the selected row, or -1 when none is selected; every action
		/// here reads the record ID from it.
		/// </summary>
		private pDBGridViewSpecial_Ima2 dgvMainGrid;

		private pPanel pnlSeparatorFilter;

		private pCollapsePanel pnlSearch;

		private pLabel lblFilterInfo;

		private pLabel lblFilterWord;

        private pTextBox txtFilterWord;

        private pComboBox cbxFilterField;

        private pButton btnFilter;

		private pButton btnNoFilter;

        private ToolStripButton btnCarTransfer;

        private ToolStripButton btnPhoneHistory;
        private IContainer components = null;
		/// <summary>
		/// The language is assigned after InitializeComponent because the designer code sets
		/// dgvMainGrid.Language to null.
		/// </summary>
		public frmPhoneListEmployee()
		{
			InitializeComponent();
            dgvMainGrid.Language = Utils.pLanguageClass.lngMain;

            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(tlsMain);
		}
		/// <summary>
		/// Also wired to the grid menu's F3 item, so that shortcut only moves focus to the filter
		/// box.
		/// </summary>
		private void frmPhoneListEmployee_FormActivateOrShow(object sender, EventArgs e)
		{
            txtFilterWord.Focus();
		}

		/// <summary>
		/// RecIDParam is the record to reselect after loading; -1 skips relocation. The toolbar
		/// buttons are re-enabled even if loading failed; Edit and Delete also need at least one
		/// row.
		/// </summary>
		private void GetData(int RecIDParam)
		{
            var dsData = DatabaseUtils.DBUtils.GetDataSet(String.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3286016), Functions.EmployeeNameSQL(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1318437), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2605), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(333203))));
			if (dsData.BasePackage.Result == 0)
			{
                foreach(DataRow dr in dsData.dataSet.Tables[0].Rows)
                {
                    // Each row's value in this column is replaced by its translation before
                    // binding.
                    dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1263583)] = Utils.pLanguageClass.lngMain.TranslateOneValue(dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1263583)].ToString());
                }

                // Saved layout is applied before Setup, and the current filter text is applied
                // again afterwards, so a reload keeps the user's filter.
                GridFunctions.GetGridProperties(this.dgvMainGrid, base.Name);
				this.dgvMainGrid.Setup(dsData.dataSet, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1272020), GV.gv.UserData.HeadersMultiline);
                txtFilterWord_TextChanged(null, null);
                // The combo is refilled after Setup because the grid's columns, including hidden
                // ones, are known only then.
                GridFunctions.PopulateFilterCombo(this.dgvMainGrid, cbxFilterField);
                if (RecIDParam != -1)
                    this.dgvMainGrid.Locate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1272020), RecIDParam);
			}
			else
			{
				FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3286524) + dsData.BasePackage.LogMessage);
			}
			btnPhoneNew.Enabled = GV.gv.pageRight.canInsert;
			btnPhoneEdit.Enabled = (GV.gv.pageRight.canEdit && this.dgvMainGrid.Rows.Count > 0);
			btnPhoneDelete.Enabled = (GV.gv.pageRight.canDelete && this.dgvMainGrid.Rows.Count > 0);

            this.dgvMainGrid.Focus();
        }
        /// <summary>
        /// Hooked to the form's Load event, so the first load has no row to relocate.
        /// </summary>
        private void frmPhoneListEmployee_MAZSPhoneChangeEvent(object sender, EventArgs e)
		{
            this.GetData(-1);
		}

        private void frmPhoneListEmployee_FormClosing(object sender, FormClosingEventArgs e)
		{
			GridFunctions.SaveGridProperties(this.dgvMainGrid, base.Name);
		}

        /// <summary>
        /// The column set may change in the properties editor, so the filter combo is rebuilt
        /// afterwards.
        /// </summary>
        private void grdMainGrid_pOnPropChangeClick(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(this.dgvMainGrid, base.Name);
            GridFunctions.PopulateFilterCombo(this.dgvMainGrid, cbxFilterField);
        }
        /// <summary>
        /// A record locked elsewhere is left alone without a message from this method. After a
        /// confirmed delete, the reload passes -1 because the deleted ID no longer exists.
        /// </summary>
        private void btnPhoneDelete_Click(object sender, EventArgs e)
		{
			if (Locking.IsRecordLocked(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1271997), this.dgvMainGrid.CurrentID))
			{
				return;
			}
			if (Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
                DatabaseUtils.DBUtils.DeleteRecord(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1271997), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1272020), this.dgvMainGrid.CurrentID, true, true, true);
                this.GetData(-1);
			}
		}

		private void btnPhoneRefresh_Click(object sender, EventArgs e)
		{
			this.GetData(this.dgvMainGrid.CurrentID);
		}

		private void dgvMainGrid_CellMouseDown(object sender, DataGridViewCellEventArgs e)
		{
			// Row index -1 is the header row; the column index is used directly as the combo
			// index, so this relies on the combo listing the columns in grid order.
			if (e.RowIndex == -1)
				this.cbxFilterField.SelectedIndex = e.ColumnIndex;
		}

        private void txtFilterWord_TextChanged(object sender, EventArgs e)
        {
            this.dgvMainGrid.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(dgvMainGrid, cbxFilterField.Text), this.txtFilterWord.Text), true);
        }

        /// <summary>
        /// lockID doubles as the mode: it stays -1 for New and holds the locked record ID for Edit.
        /// The finally block runs even on the early returns, so it always unlocks with lockID and
        /// disposes the dialog. If dlgPhone.Setup returns anything other than 0, an insert error is
        /// shown instead of the dialog. After OK, the grid reloads and selects dlgPhone.recID.
        /// </summary>
        private void btnPhone_Click(object sender, EventArgs e)
		{
			dlgPhone dlgPhone = new dlgPhone();
			int lockID = -1;
			try
			{
				if (sender == this.btnPhoneEdit)
				{
					if (Locking.IsRecordLocked(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1271997), this.dgvMainGrid.CurrentID))
					{
						return;
					}
					Locking.LockRecord(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1271997), this.dgvMainGrid.CurrentID);
					lockID = this.dgvMainGrid.CurrentID;
				}
				if (lockID == -1)
				{
					dlgSelectEmployee dlgSelectEmployee = new dlgSelectEmployee();
                    dlgSelectEmployee.Setup(false);
					if (dlgSelectEmployee.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					dlgPhone.EmployeeID = Functions.ComboSelValue(dlgSelectEmployee.cbxEmployee);
				}
				if (dlgPhone.Setup(lockID) == 0)
				{
					DialogResult dialogResult = dlgPhone.ShowDialog();
					if (dlgPhone.DialogResult == DialogResult.OK)
					{
                        this.GetData(dlgPhone.recID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3286589) + ex.Message);
			}
			finally
			{
				Locking.UnlockOwnRecord(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1271997), lockID);
				dlgPhone.Dispose();
			}
		}
		/// <summary>
		/// Double-clicking the header row (index -1) is ignored, as is any double-click when the
		/// user lacks edit rights.
		/// </summary>
		private void dgvMainGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (!GV.gv.pageRight.canEdit || e.RowIndex <= -1)
			{
				return;
			}
			this.btnPhone_Click(this.btnPhoneEdit, null);
		}

        /// <summary>
        /// Two statements run for the chosen employee and the current record, the second one also
        /// using a cell of the current row and the user's ID. The grid is then reloaded on the same
        /// record. The dialog is disposed whether or not it was confirmed.
        /// </summary>
        private void btnCarTransfer_Click(object sender, EventArgs e)
        {
            if (!GV.gv.pageRight.canEdit || this.dgvMainGrid.CurrentID == -1)
            {
                return;
            }

            dlgSelectEmployee dlgSelectEmployee = new dlgSelectEmployee();
            dlgSelectEmployee.Setup(false);
            if (dlgSelectEmployee.ShowDialog() == DialogResult.OK)
            {
                int nEmployeeID = Functions.ComboSelValue(dlgSelectEmployee.cbxEmployee);
                Utils.Definitions.TBaseStruct ts = DatabaseUtils.DBUtils.RunOneSQL(String.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3286660), nEmployeeID, this.dgvMainGrid.CurrentID), true, true);
                Utils.Definitions.TBaseStruct ts2 = DatabaseUtils.DBUtils.RunOneSQL(String.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3286785), this.dgvMainGrid.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1337113)].Value, nEmployeeID, GV.gv.UserData.ID, this.dgvMainGrid.CurrentID), true, true);
                GetData(this.dgvMainGrid.CurrentID);
            }
            dlgSelectEmployee.Dispose();
        }

        /// <summary>
        /// The history dialog is modal, and its result is not used.
        /// </summary>
        private void btnPhoneHistory_Click(object sender, EventArgs e)
        {
            if (dgvMainGrid.CurrentID == -1)
            {
                return;
            }

            dlgPhoneHistory dlg = new dlgPhoneHistory();
            dlg.Setup(dgvMainGrid.CurrentID);

            DialogResult dlgResult = dlg.ShowDialog();

            dlg.Dispose();
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Besides layout, this wires the events: Load triggers the first GetData, a grid cell
		/// click fills the filter field, and FormClosing saves the grid's layout.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPhoneListEmployee));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlsMain = new pComponents.pToolStrip();
            this.btnPhoneNew = new System.Windows.Forms.ToolStripButton();
            this.btnPhoneEdit = new System.Windows.Forms.ToolStripButton();
            this.btnPhoneDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPhoneRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPhonePreview = new System.Windows.Forms.ToolStripButton();
            this.tlsGridMenu = new pComponents.pMenuStrip();
            this.itmColumnProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.itmGridProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.itmGridReset = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlClient = new pComponents.pPanel();
            this.dgvMainGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSeparatorFilter = new pComponents.pPanel();
            this.pnlSearch = new pComponents.pCollapsePanel();
            this.lblFilterInfo = new pComponents.pLabel();
            this.lblFilterWord = new pComponents.pLabel();
            this.txtFilterWord = new pComponents.pTextBox();
            this.cbxFilterField = new pComponents.pComboBox();
            this.btnNoFilter = new pComponents.pButton();
            this.btnFilter = new pComponents.pButton();
            this.btnPhoneHistory = new System.Windows.Forms.ToolStripButton();
            this.btnCarTransfer = new System.Windows.Forms.ToolStripButton();
            this.tlsMain.SuspendLayout();
            this.tlsGridMenu.SuspendLayout();
            this.pnlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainGrid)).BeginInit();
            this.pnlSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Filtrer-Gen800.png");
            this.imlGridMenu.Images.SetKeyName(1, "Filtrer-Preferences800.png");
            this.imlGridMenu.Images.SetKeyName(2, "Properties.ico");
            this.imlGridMenu.Images.SetKeyName(3, "Export.ico");
            this.imlGridMenu.Images.SetKeyName(4, "Format.ico");
            // 
            // tlsMain
            // 
            this.tlsMain.AutoSize = false;
            this.tlsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tlsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tlsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tlsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tlsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPhoneNew,
            this.btnPhoneEdit,
            this.btnPhoneDelete,
            this.toolStripSeparator2,
            this.btnPhoneRefresh,
            this.toolStripSeparator4,
            this.btnPhoneHistory,
            this.btnCarTransfer,
            this.btnPhonePreview});
            this.tlsMain.Location = new System.Drawing.Point(0, 0);
            this.tlsMain.Name = "tlsMain";
            this.tlsMain.Padding = new System.Windows.Forms.Padding(0);
            this.tlsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tlsMain.Size = new System.Drawing.Size(738, 30);
            this.tlsMain.TabIndex = 25;
            this.tlsMain.Text = "toolStrip1";
            // 
            // btnPhoneNew
            // 
            this.btnPhoneNew.Image = global::ima.Properties.Resources.document_add;
            this.btnPhoneNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPhoneNew.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnPhoneNew.Name = "btnPhoneNew";
            this.btnPhoneNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnPhoneNew.Size = new System.Drawing.Size(71, 27);
            this.btnPhoneNew.Text = "Založiť";
            this.btnPhoneNew.Click += new System.EventHandler(this.btnPhone_Click);
            // 
            // btnPhoneEdit
            // 
            this.btnPhoneEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnPhoneEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPhoneEdit.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnPhoneEdit.Name = "btnPhoneEdit";
            this.btnPhoneEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnPhoneEdit.Size = new System.Drawing.Size(67, 27);
            this.btnPhoneEdit.Text = "Upraviť";
            this.btnPhoneEdit.Click += new System.EventHandler(this.btnPhone_Click);
            // 
            // btnPhoneDelete
            // 
            this.btnPhoneDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnPhoneDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPhoneDelete.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnPhoneDelete.Name = "btnPhoneDelete";
            this.btnPhoneDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnPhoneDelete.Size = new System.Drawing.Size(80, 27);
            this.btnPhoneDelete.Text = "Vymazať";
            this.btnPhoneDelete.Click += new System.EventHandler(this.btnPhoneDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // btnPhoneRefresh
            // 
            this.btnPhoneRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnPhoneRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPhoneRefresh.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnPhoneRefresh.Name = "btnPhoneRefresh";
            this.btnPhoneRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnPhoneRefresh.Size = new System.Drawing.Size(86, 27);
            this.btnPhoneRefresh.Text = "Obnoviť";
            this.btnPhoneRefresh.Click += new System.EventHandler(this.btnPhoneRefresh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 30);
            // 
            // btnPhonePreview
            // 
            this.btnPhonePreview.Image = global::ima.Properties.Resources.Printer;
            this.btnPhonePreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPhonePreview.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnPhonePreview.Name = "btnPhonePreview";
            this.btnPhonePreview.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnPhonePreview.Size = new System.Drawing.Size(72, 27);
            this.btnPhonePreview.Text = "Výstup";
            this.btnPhonePreview.Visible = false;
            // 
            // tlsGridMenu
            // 
            this.tlsGridMenu.AllowMerge = false;
            this.tlsGridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmColumnProperties,
            this.itmGridProperties,
            this.itmGridReset});
            this.tlsGridMenu.Location = new System.Drawing.Point(0, 0);
            this.tlsGridMenu.Name = "tlsGridMenu";
            this.tlsGridMenu.Size = new System.Drawing.Size(738, 24);
            this.tlsGridMenu.TabIndex = 26;
            this.tlsGridMenu.Text = "tlsGridMenu";
            this.tlsGridMenu.Visible = false;
            // 
            // itmColumnProperties
            // 
            this.itmColumnProperties.Name = "itmColumnProperties";
            this.itmColumnProperties.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.itmColumnProperties.Size = new System.Drawing.Size(79, 20);
            this.itmColumnProperties.Text = "nVlastnosti";
            // 
            // itmGridProperties
            // 
            this.itmGridProperties.Name = "itmGridProperties";
            this.itmGridProperties.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.itmGridProperties.Size = new System.Drawing.Size(75, 20);
            this.itmGridProperties.Text = "nTabuľka";
            // 
            // itmGridReset
            // 
            this.itmGridReset.Name = "itmGridReset";
            this.itmGridReset.ShortcutKeyDisplayString = "";
            this.itmGridReset.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.itmGridReset.Size = new System.Drawing.Size(88, 20);
            this.itmGridReset.Text = "Obnoviť";
            this.itmGridReset.Click += new System.EventHandler(this.frmPhoneListEmployee_FormActivateOrShow);
            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.dgvMainGrid);
            this.pnlClient.Controls.Add(this.pnlSeparatorFilter);
            this.pnlClient.Controls.Add(this.pnlSearch);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlClient.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlClient.Location = new System.Drawing.Point(0, 30);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Padding = new System.Windows.Forms.Padding(5);
            this.pnlClient.Size = new System.Drawing.Size(738, 504);
            this.pnlClient.TabIndex = 27;
            // 
            // dgvMainGrid
            // 
            this.dgvMainGrid.AllowUserToAddRows = false;
            this.dgvMainGrid.AllowUserToDeleteRows = false;
            this.dgvMainGrid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMainGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvMainGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMainGrid.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvMainGrid.DisplayBlobRectangle = true;
            this.dgvMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMainGrid.GridSettings = grs;
            this.dgvMainGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvMainGrid.HiddenFields")));
            this.dgvMainGrid.HideFieldsSetAsHidden = true;
            this.dgvMainGrid.Language = null;
            this.dgvMainGrid.Location = new System.Drawing.Point(5, 89);
            this.dgvMainGrid.MenuImageList = null;
            this.dgvMainGrid.MultiSelect = false;
            this.dgvMainGrid.Name = "dgvMainGrid";
            this.dgvMainGrid.NoOrderFields = null;
            this.dgvMainGrid.OrderingColumnDiffColor = true;
            this.dgvMainGrid.ReadOnly = true;
            this.dgvMainGrid.RowTemplate.Height = 17;
            this.dgvMainGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMainGrid.ShowChecks = false;
            this.dgvMainGrid.ShowColProp = true;
            this.dgvMainGrid.ShowExport = true;
            this.dgvMainGrid.ShowZeros = true;
            this.dgvMainGrid.Size = new System.Drawing.Size(728, 410);
            this.dgvMainGrid.TabIndex = 6;
            this.dgvMainGrid.WrapTitle = false;
            this.dgvMainGrid.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdMainGrid_pOnPropChangeClick);
            this.dgvMainGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMainGrid_CellMouseDown);
            this.dgvMainGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMainGrid_CellDoubleClick);
            // 
            // pnlSeparatorFilter
            // 
            this.pnlSeparatorFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSeparatorFilter.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSeparatorFilter.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSeparatorFilter.Location = new System.Drawing.Point(5, 84);
            this.pnlSeparatorFilter.Name = "pnlSeparatorFilter";
            this.pnlSeparatorFilter.Size = new System.Drawing.Size(728, 5);
            this.pnlSeparatorFilter.TabIndex = 5;
            // 
            // pnlSearch
            // 
            this.pnlSearch.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pnlSearch.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pnlSearch.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlSearch.Controls.Add(this.lblFilterInfo);
            this.pnlSearch.Controls.Add(this.lblFilterWord);
            this.pnlSearch.Controls.Add(this.txtFilterWord);
            this.pnlSearch.Controls.Add(this.cbxFilterField);
            this.pnlSearch.Controls.Add(this.btnNoFilter);
            this.pnlSearch.Controls.Add(this.btnFilter);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.FullHeight = 79;
            this.pnlSearch.FullWidth = 200;
            this.pnlSearch.Int1 = 0;
            this.pnlSearch.Int2 = 0;
            this.pnlSearch.Int3 = 0;
            this.pnlSearch.Int4 = 0;
            this.pnlSearch.Location = new System.Drawing.Point(5, 5);
            this.pnlSearch.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlSearch.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlSearch.Size = new System.Drawing.Size(728, 79);
            this.pnlSearch.Str1 = null;
            this.pnlSearch.Str2 = null;
            this.pnlSearch.Str3 = null;
            this.pnlSearch.Str4 = null;
            this.pnlSearch.TabIndex = 2;
            this.pnlSearch.Title = "Filtrovanie";
            this.pnlSearch.TitleAntiAlias = false;
            this.pnlSearch.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSearch.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pnlSearch.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlSearch.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // lblFilterInfo
            // 
            this.lblFilterInfo.Int1 = 0;
            this.lblFilterInfo.Location = new System.Drawing.Point(234, 29);
            this.lblFilterInfo.Name = "lblFilterInfo";
            this.lblFilterInfo.pText1 = "";
            this.lblFilterInfo.pText2 = "";
            this.lblFilterInfo.pText3 = "";
            this.lblFilterInfo.Size = new System.Drawing.Size(223, 17);
            this.lblFilterInfo.TabIndex = 9;
            this.lblFilterInfo.Text = "Po kliknutí na vyber názvu stĺpca v tabuľke";
            this.lblFilterInfo.UseCompatibleTextRendering = true;
            // 
            // lblFilterWord
            // 
            this.lblFilterWord.Int1 = 0;
            this.lblFilterWord.Location = new System.Drawing.Point(5, 29);
            this.lblFilterWord.Name = "lblFilterWord";
            this.lblFilterWord.pText1 = "";
            this.lblFilterWord.pText2 = "";
            this.lblFilterWord.pText3 = "";
            this.lblFilterWord.Size = new System.Drawing.Size(223, 17);
            this.lblFilterWord.TabIndex = 8;
            this.lblFilterWord.Text = "Názov stĺpca";
            this.lblFilterWord.UseCompatibleTextRendering = true;
            // 
            // txtFilterWord
            // 
            this.txtFilterWord.BackColor = System.Drawing.Color.White;
            this.txtFilterWord.DefaultValue = double.NaN;
            this.txtFilterWord.Font = new System.Drawing.Font("Arial", 9F);
            this.txtFilterWord.Location = new System.Drawing.Point(234, 46);
            this.txtFilterWord.Name = "txtFilterWord";
            this.txtFilterWord.pColor = System.Drawing.Color.White;
            this.txtFilterWord.pFont = new System.Drawing.Font("Arial", 9F);
            this.txtFilterWord.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFilterWord.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.txtFilterWord.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtFilterWord.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.txtFilterWord.pText1 = "";
            this.txtFilterWord.pText2 = "";
            this.txtFilterWord.pText3 = "";
            this.txtFilterWord.pType = TEditType.etText;
            this.txtFilterWord.Size = new System.Drawing.Size(209, 22);
            this.txtFilterWord.TabIndex = 7;
            this.txtFilterWord.Value = "";
            this.txtFilterWord.TextChanged += new System.EventHandler(this.txtFilterWord_TextChanged);
            // 
            // cbxFilterField
            // 
            this.cbxFilterField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxFilterField.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxFilterField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFilterField.FormattingEnabled = true;
            this.cbxFilterField.Location = new System.Drawing.Point(5, 46);
            this.cbxFilterField.Name = "cbxFilterField";
            this.cbxFilterField.Size = new System.Drawing.Size(209, 23);
            this.cbxFilterField.TabIndex = 6;
            this.cbxFilterField.TranslateIt = true;
            // 
            // btnNoFilter
            // 
            this.btnNoFilter.Image = global::ima.Properties.Resources.funnel_delete;
            this.btnNoFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnNoFilter.Location = new System.Drawing.Point(660, 43);
            this.btnNoFilter.Name = "btnNoFilter";
            this.btnNoFilter.Size = new System.Drawing.Size(142, 25);
            this.btnNoFilter.TabIndex = 5;
            this.btnNoFilter.Text = "F11 Bez filtra";
            this.btnNoFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnNoFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNoFilter.UseVisualStyleBackColor = true;
            this.btnNoFilter.Visible = false;
            // 
            // btnFilter
            // 
            this.btnFilter.Image = global::ima.Properties.Resources.funnel_preferences;
            this.btnFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilter.Location = new System.Drawing.Point(512, 43);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(142, 25);
            this.btnFilter.TabIndex = 4;
            this.btnFilter.Text = "F12 Nastaviť filter";
            this.btnFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Visible = false;
            // 
            // btnPhoneHistory
            // 
            this.btnPhoneHistory.Image = global::ima.Properties.Resources.History;
            this.btnPhoneHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPhoneHistory.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnPhoneHistory.Name = "btnPhoneHistory";
            this.btnPhoneHistory.Size = new System.Drawing.Size(65, 27);
            this.btnPhoneHistory.Text = "História";
            this.btnPhoneHistory.Click += new System.EventHandler(this.btnPhoneHistory_Click);
            // 
            // btnCarTransfer
            // 
            this.btnCarTransfer.Image = global::ima.Properties.Resources.Text_Document_Move_Left;
            this.btnCarTransfer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCarTransfer.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnCarTransfer.Name = "btnCarTransfer";
            this.btnCarTransfer.Size = new System.Drawing.Size(57, 27);
            this.btnCarTransfer.Text = "Predať";
            this.btnCarTransfer.Click += new System.EventHandler(this.btnCarTransfer_Click);
            // 
            // frmPhoneListEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 534);
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.tlsMain);
            this.Controls.Add(this.tlsGridMenu);
            this.Name = "frmPhoneListEmployee";
            this.Text = "Cestovné po zamestnancoch";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPhoneListEmployee_FormClosing);
            this.Load += new System.EventHandler(this.frmPhoneListEmployee_MAZSPhoneChangeEvent);
            this.tlsMain.ResumeLayout(false);
            this.tlsMain.PerformLayout();
            this.tlsGridMenu.ResumeLayout(false);
            this.tlsGridMenu.PerformLayout();
            this.pnlClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainGrid)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
