/*
 * Shows passenger rows from the stored procedure usp_sel_itr_passengers in a read-only grid, with
 * a text filter on a column picked in a combo box. ShowData does the loading: it restores the
 * saved grid layout, binds the data, refills the filter combo and enables the toolbar buttons from
 * the page rights. Form load, refresh, delete and a confirmed add or edit dialog all reload
 * through it. Insert and update share one handler, which tells them apart by sender and locks the
 * record while it is edited. The grid layout is saved when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using pComponents;
using Utils;
using DatabaseUtils;
using pCommon;

namespace ima
{
	public class frmPassengers : Repository.frmChildBase
	{
		private pToolStrip MyToolStrip;
		private ToolStripButton btnAdd;
		private ToolStripButton btnEdit;
		private ToolStripButton btnDelete;
		private ToolStripSeparator ToolStripSeparator1;
		private ToolStripButton btnRefresh;
		private ToolStripSeparator ToolStripSeparator2;
		private ToolStripButton btnSave;
		private pMenuStrip MainMenuStrip;
		private ToolStripMenuItem sUBEToolStripMenuItem;
		private ToolStripMenuItem dELETEToolStripMenuItem;
		private ToolStripMenuItem fILTERToolStripMenuItem;
		private pPanel pnlEmployees;
		private pDBGridViewSpecial_Ima2 grdEmployees;
		private pPanel pnlLines;
		private pCollapsePanel pcpFilter;
		private pLabel lblText;
		private pLabel plabel2;
		private pTextBox txtFilter;
		private pComboBox cboFilter;
		private pButton btnClearFilter;
		private pButton btnPreferences;

		/// <summary>
		/// The language and translation calls must follow InitializeComponent, because the grid and
		/// toolstrip do not exist until it runs.
		/// </summary>
		public frmPassengers()
		{
			InitializeComponent();
			grdEmployees.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStrip(MyToolStrip);
		}

		/// <summary>
		/// An IDToLocate of -1 means no row is located after the reload; any other value moves the
		/// grid to the row whose iID matches.
		/// </summary>
		private void ShowData(int IDToLocate)
		{
			var Data = DBUtils.GetDataSet("EXEC usp_sel_itr_passengers");
			if (Data.BasePackage.Result == 0)
			{
				GridFunctions.GetGridProperties(grdEmployees, this.Name);
				grdEmployees.Setup(Data.dataSet, "iID", GV.gv.UserData.HeadersMultiline);
				GridFunctions.PopulateFilterCombo(grdEmployees, cboFilter);
				if (IDToLocate != -1)
					grdEmployees.Locate("iID", IDToLocate);
			}
			else
				FileUtils.WriteInLogIMA("Greška kod frmOrganizationalUnits, metoda LoadData: " + Data.BasePackage.LogMessage);

			// The buttons are set even when loading failed, so Edit and Delete stay disabled
			// whenever the grid has no rows.
			btnAdd.Enabled = GV.gv.pageRight.canInsert;
			btnEdit.Enabled = GV.gv.pageRight.canEdit && grdEmployees.Rows.Count > 0;
			btnDelete.Enabled = GV.gv.pageRight.canDelete && grdEmployees.Rows.Count > 0;
			grdEmployees.Focus();
		}

		private void mnuFind_Click(object sender, System.EventArgs e)
		{
			txtFilter.Focus();
		}

		private void frmPassengers_Load(object sender, EventArgs e)
		{
			ShowData(-1);
		}

		private void frmPassengers_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Saves the layout under this form's Name, the same key ShowData reads it back with.
			GridFunctions.SaveGridProperties(grdEmployees, this.Name);
		}

		private void mnuEdit_Click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(grdEmployees, this.Name);
			GridFunctions.PopulateFilterCombo(grdEmployees, cboFilter);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") ==  DialogResult.Yes)
			{
				DBUtils.SetRecordAsIsDeleted("itr_passengers", "iID", grdEmployees.CurrentID, true);
				ShowData(-1);
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			// Passing CurrentID keeps the selection on the same record after the reload.
			ShowData(grdEmployees.CurrentID);
		}

		private void txtFilter_TextChanged(object sender, EventArgs e)
		{
			// Rebuilds the whole filter on every keystroke from the database name of the column
			// chosen in cboFilter.
			grdEmployees.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grdEmployees, cboFilter.Text), txtFilter.Text), true);
		}

		private void grdEmployees_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// A RowIndex of -1 is a header click; the combo item at the clicked column's index
			// becomes the filter column.
			if (e.RowIndex == -1)
				cboFilter.SelectedIndex = e.ColumnIndex;
		}

		private void grdEmployees_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Passes btnEdit as sender so the handler takes the update path and not the insert
			// path.
			if ((e.RowIndex > -1) && GV.gv.pageRight.canEdit)
				btnEdit_Click(btnEdit, null);
		}

		#region AddEditRecord
		/// <summary>
		/// A sender of btnEdit edits the current row and locks it; any other sender inserts with
		/// RecID -1. A locked row makes the handler return at once, and Setup must return 0 before
		/// the dialog is shown.
		/// </summary>
		private void btnEdit_Click(object sender, EventArgs e)
		{
			var frm = new HotelEvents.dlgEmployeeSimple();
			try
			{
				SyncGrid = false;
				int RecID = -1;
				if (sender == btnEdit)
				{
					RecID = grdEmployees.CurrentID;
					if (Locking.IsRecordLocked("itr_passengers", grdEmployees.CurrentID)) 
						return;

					Locking.LockRecord("itr_passengers", grdEmployees.CurrentID);
				}

				if (frm.Setup(RecID) == 0) 
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						ShowData(frm.recID);
						((frmMain) ParentForm).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
					}
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				gf.pMessage("Error in frmOrganizationalUnits.AddEditRecord! Contact developers!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA("Error in frmOrganizationalUnits.AddEditRecord. " + ex.Message);
			}
			finally
			{
                // This runs on every exit, including the early return for a locked row, and it
                // restores SyncGrid, which was turned off for the dialog.
                bool bTmp = Locking.UnlockOwnRecord("itr_passengers", grdEmployees.CurrentID);
                SyncGrid = true;
				frm.Dispose();
			}
		}
		#endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Both btnAdd and btnEdit are wired to btnEdit_Click. The button labelled REFRESH is
		/// btnSave, wired to btnRefresh_Click, while the field btnRefresh is a hidden PRINT button
		/// with no handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPassengers));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.MyToolStrip = new pComponents.pToolStrip();
			this.btnAdd = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.MainMenuStrip = new pComponents.pMenuStrip();
			this.sUBEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dELETEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fILTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlEmployees = new pComponents.pPanel();
			this.grdEmployees = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlLines = new pComponents.pPanel();
			this.pcpFilter = new pComponents.pCollapsePanel();
			this.lblText = new pComponents.pLabel();
			this.plabel2 = new pComponents.pLabel();
			this.txtFilter = new pComponents.pTextBox();
			this.cboFilter = new pComponents.pComboBox();
			this.btnClearFilter = new pComponents.pButton();
			this.btnPreferences = new pComponents.pButton();
			this.MyToolStrip.SuspendLayout();
			this.MainMenuStrip.SuspendLayout();
			this.pnlEmployees.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdEmployees)).BeginInit();
			this.pcpFilter.SuspendLayout();
			this.SuspendLayout();
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "");
			this.imlGridMenu.Images.SetKeyName(1, "");
			this.imlGridMenu.Images.SetKeyName(2, "");
			this.imlGridMenu.Images.SetKeyName(3, "");
			this.imlGridMenu.Images.SetKeyName(4, "");
			// 
			// MyToolStrip
			// 
			this.MyToolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
			this.MyToolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.MyToolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.MyToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
			this.MyToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.MyToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.ToolStripSeparator1,
            this.btnSave,
            this.ToolStripSeparator2,
            this.btnRefresh});
			this.MyToolStrip.Location = new System.Drawing.Point(0, 0);
			this.MyToolStrip.Name = "MyToolStrip";
			this.MyToolStrip.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.MyToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.MyToolStrip.Size = new System.Drawing.Size(721, 31);
			this.MyToolStrip.TabIndex = 27;
			this.MyToolStrip.Text = "MyToolStrip";
			// 
			// btnAdd
			// 
			this.btnAdd.Image = global::ima.Properties.Resources.document_add;
			this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnAdd.Size = new System.Drawing.Size(71, 20);
			this.btnAdd.Text = "INSERT";
			this.btnAdd.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnEdit.Size = new System.Drawing.Size(67, 20);
			this.btnEdit.Text = "UPDATE";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnDelete.Size = new System.Drawing.Size(80, 20);
			this.btnDelete.Text = "D&ELETE";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// ToolStripSeparator1
			// 
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// btnSave
			// 
			this.btnSave.Image = global::ima.Properties.Resources.Refresh;
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnSave.Size = new System.Drawing.Size(86, 20);
			this.btnSave.Text = "&REFRESH";
			this.btnSave.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// ToolStripSeparator2
			// 
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 23);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Image = global::ima.Properties.Resources.Printer;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnRefresh.Size = new System.Drawing.Size(72, 20);
			this.btnRefresh.Text = "PRIN&T";
			this.btnRefresh.Visible = false;
			// 
			// MainMenuStrip
			// 
			this.MainMenuStrip.AllowMerge = false;
			this.MainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sUBEToolStripMenuItem,
            this.dELETEToolStripMenuItem,
            this.fILTERToolStripMenuItem});
			this.MainMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.MainMenuStrip.Name = "MainMenuStrip";
			this.MainMenuStrip.Size = new System.Drawing.Size(721, 24);
			this.MainMenuStrip.TabIndex = 28;
			this.MainMenuStrip.Text = "MainMenuStrip";
			this.MainMenuStrip.Visible = false;
			// 
			// sUBEToolStripMenuItem
			// 
			this.sUBEToolStripMenuItem.Name = "sUBEToolStripMenuItem";
			this.sUBEToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.sUBEToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
			this.sUBEToolStripMenuItem.Text = "INSERT";
			// 
			// dELETEToolStripMenuItem
			// 
			this.dELETEToolStripMenuItem.Name = "dELETEToolStripMenuItem";
			this.dELETEToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.dELETEToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
			this.dELETEToolStripMenuItem.Text = "D&ELETE";
			// 
			// fILTERToolStripMenuItem
			// 
			this.fILTERToolStripMenuItem.Name = "fILTERToolStripMenuItem";
			this.fILTERToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+F3";
			this.fILTERToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.fILTERToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
			this.fILTERToolStripMenuItem.Text = "FILTER";
			this.fILTERToolStripMenuItem.Click += new System.EventHandler(this.mnuFind_Click);
			// 
			// pnlEmployees
			// 
			this.pnlEmployees.Controls.Add(this.grdEmployees);
			this.pnlEmployees.Controls.Add(this.pnlLines);
			this.pnlEmployees.Controls.Add(this.pcpFilter);
			this.pnlEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlEmployees.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlEmployees.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlEmployees.Location = new System.Drawing.Point(0, 31);
			this.pnlEmployees.Name = "pnlEmployees";
			this.pnlEmployees.Padding = new System.Windows.Forms.Padding(5);
			this.pnlEmployees.Size = new System.Drawing.Size(721, 378);
			this.pnlEmployees.TabIndex = 29;
			// 
			// grdEmployees
			// 
			this.grdEmployees.AllowUserToAddRows = false;
			this.grdEmployees.AllowUserToDeleteRows = false;
			this.grdEmployees.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdEmployees.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdEmployees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdEmployees.DefaultCellStyle = dataGridViewCellStyle2;
			this.grdEmployees.DisplayBlobRectangle = true;
			this.grdEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdEmployees.GridSettings = grs;
			this.grdEmployees.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdEmployees.HiddenFields")));
			this.grdEmployees.Language = null;
			this.grdEmployees.Location = new System.Drawing.Point(5, 89);
			this.grdEmployees.MenuImageList = null;
			this.grdEmployees.MultiSelect = false;
			this.grdEmployees.Name = "grdEmployees";
			this.grdEmployees.NoOrderFields = null;
			this.grdEmployees.OrderingColumnDiffColor = true;
			this.grdEmployees.ReadOnly = true;
			this.grdEmployees.RowTemplate.Height = 17;
			this.grdEmployees.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdEmployees.ShowChecks = false;
			this.grdEmployees.ShowColProp = true;
			this.grdEmployees.ShowExport = true;
			this.grdEmployees.ShowZeros = true;
			this.grdEmployees.Size = new System.Drawing.Size(711, 284);
			this.grdEmployees.TabIndex = 6;
			this.grdEmployees.WrapTitle = false;
			this.grdEmployees.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.mnuEdit_Click);
			this.grdEmployees.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdEmployees_CellClick);
			this.grdEmployees.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdEmployees_CellDoubleClick);
			// 
			// pnlLines
			// 
			this.pnlLines.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlLines.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlLines.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlLines.Location = new System.Drawing.Point(5, 84);
			this.pnlLines.Name = "pnlLines";
			this.pnlLines.Size = new System.Drawing.Size(711, 5);
			this.pnlLines.TabIndex = 5;
			// 
			// pcpFilter
			// 
			this.pcpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.pcpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.pcpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pcpFilter.Controls.Add(this.lblText);
			this.pcpFilter.Controls.Add(this.plabel2);
			this.pcpFilter.Controls.Add(this.txtFilter);
			this.pcpFilter.Controls.Add(this.cboFilter);
			this.pcpFilter.Controls.Add(this.btnClearFilter);
			this.pcpFilter.Controls.Add(this.btnPreferences);
			this.pcpFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.pcpFilter.FullHeight = 79;
			this.pcpFilter.FullWidth = 200;
			this.pcpFilter.Int1 = 0;
			this.pcpFilter.Int2 = 0;
			this.pcpFilter.Int3 = 0;
			this.pcpFilter.Int4 = 0;
			this.pcpFilter.Location = new System.Drawing.Point(5, 5);
			this.pcpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.pcpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.pcpFilter.Name = "pcpFilter";
			this.pcpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pcpFilter.Size = new System.Drawing.Size(711, 79);
			this.pcpFilter.Str1 = null;
			this.pcpFilter.Str2 = null;
			this.pcpFilter.Str3 = null;
			this.pcpFilter.Str4 = null;
			this.pcpFilter.TabIndex = 2;
			this.pcpFilter.Title = "Pretraga";
			this.pcpFilter.TitleAntiAlias = false;
			this.pcpFilter.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pcpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pcpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.pcpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// lblText
			// 
			this.lblText.Int1 = 0;
			this.lblText.Location = new System.Drawing.Point(234, 29);
			this.lblText.Name = "lblText";
			this.lblText.pText1 = "";
			this.lblText.pText2 = "";
			this.lblText.pText3 = "";
			this.lblText.Size = new System.Drawing.Size(223, 17);
			this.lblText.TabIndex = 9;
			this.lblText.Text = "Text";
			this.lblText.UseCompatibleTextRendering = true;
			// 
			// plabel2
			// 
			this.plabel2.Int1 = 0;
			this.plabel2.Location = new System.Drawing.Point(5, 29);
			this.plabel2.Name = "plabel2";
			this.plabel2.pText1 = "";
			this.plabel2.pText2 = "";
			this.plabel2.pText3 = "";
			this.plabel2.Size = new System.Drawing.Size(223, 17);
			this.plabel2.TabIndex = 8;
			this.plabel2.Text = "Filter by :";
			this.plabel2.UseCompatibleTextRendering = true;
			// 
			// txtFilter
			// 
			this.txtFilter.BackColor = System.Drawing.Color.White;
			this.txtFilter.DefaultValue = double.NaN;
			this.txtFilter.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtFilter.Location = new System.Drawing.Point(234, 46);
			this.txtFilter.Name = "txtFilter";
			this.txtFilter.pColor = System.Drawing.Color.White;
			this.txtFilter.pFont = new System.Drawing.Font("Verdana", 9F);
			this.txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtFilter.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
			this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtFilter.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
			this.txtFilter.pText1 = "";
			this.txtFilter.pText2 = "";
			this.txtFilter.pText3 = "";
			this.txtFilter.pType = TEditType.etText;
			this.txtFilter.Size = new System.Drawing.Size(209, 22);
			this.txtFilter.TabIndex = 7;
			this.txtFilter.Value = "";
			this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
			// 
			// cboFilter
			// 
			this.cboFilter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboFilter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFilter.FormattingEnabled = true;
			this.cboFilter.Location = new System.Drawing.Point(5, 46);
			this.cboFilter.Name = "cboFilter";
			this.cboFilter.Size = new System.Drawing.Size(209, 23);
			this.cboFilter.TabIndex = 6;
			this.cboFilter.TranslateIt = true;
			// 
			// btnClearFilter
			// 
			this.btnClearFilter.Image = global::ima.Properties.Resources.funnel_delete;
			this.btnClearFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnClearFilter.Location = new System.Drawing.Point(660, 43);
			this.btnClearFilter.Name = "btnClearFilter";
			this.btnClearFilter.Size = new System.Drawing.Size(142, 25);
			this.btnClearFilter.TabIndex = 5;
			this.btnClearFilter.Text = "Očisti filter (F4)";
			this.btnClearFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnClearFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnClearFilter.UseVisualStyleBackColor = true;
			this.btnClearFilter.Visible = false;
			// 
			// btnPreferences
			// 
			this.btnPreferences.Image = global::ima.Properties.Resources.funnel_preferences;
			this.btnPreferences.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnPreferences.Location = new System.Drawing.Point(512, 43);
			this.btnPreferences.Name = "btnPreferences";
			this.btnPreferences.Size = new System.Drawing.Size(142, 25);
			this.btnPreferences.TabIndex = 4;
			this.btnPreferences.Text = "Postavke (F2)";
			this.btnPreferences.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnPreferences.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnPreferences.UseVisualStyleBackColor = true;
			this.btnPreferences.Visible = false;
			// 
			// frmPassengers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(721, 409);
			this.Controls.Add(this.pnlEmployees);
			this.Controls.Add(this.MyToolStrip);
			this.Controls.Add(this.MainMenuStrip);
			this.Name = "frmPassengers";
			this.Text = "PASSENGERS";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPassengers_FormClosing);
			this.Load += new System.EventHandler(this.frmPassengers_Load);
			this.MyToolStrip.ResumeLayout(false);
			this.MyToolStrip.PerformLayout();
			this.MainMenuStrip.ResumeLayout(false);
			this.MainMenuStrip.PerformLayout();
			this.pnlEmployees.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdEmployees)).EndInit();
			this.pcpFilter.ResumeLayout(false);
			this.pcpFilter.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion

	}
}
