/*
 * Child form that lists records of the current menu table in a read-only grid, filters them by
 * column and text, and adds, edits or deletes them. Loading and every action that changes data end
 * in frmRoadPlanning_OnLocateRecord, which reloads the dataset, restores the stored grid layout,
 * reapplies the current filter and sets which buttons are enabled. Editing locks the record before
 * dlgRoadPlan_Plan opens and releases it when done, and the grid layout is saved when the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Repository;
using System.Collections.Specialized;
using DatabaseUtils;
using Utils.Definitions;
using System.Data.SqlTypes;
using pCommon;
using pComponents;


namespace ima
{
	public class frmRoadPlanning : Repository.frmChildBase
	{
		#region private members
		private pToolStrip tbtnsStandard;
		private System.Windows.Forms.ToolStripButton tbtnAdd;
		private System.Windows.Forms.ToolStripButton tbtnEdit;
		private System.Windows.Forms.ToolStripButton tbtnDelete;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tbtnRefresh;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton tbtnPrintDlg;
		private pMenuStrip mnuMain;
		private System.Windows.Forms.ToolStripMenuItem mnuGrid_SaveProps;
		private System.Windows.Forms.ToolStripMenuItem mnuGrid_RemoveProps;
		private System.Windows.Forms.ToolStripMenuItem tbtnEditGridProperties;
		private pPanel pPanel1;
		private pDBGridViewSpecial_Ima2 grdList;
		private pPanel pToolStrip1;
		private pLabel pLabel5;
		private pLabel pLabel2;
		private pTextBox txtFilter;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region constructor
		public frmRoadPlanning()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			grdList.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStrip(tbtnsStandard);
		}
		#endregion

		private void frmRoadPlanning_OnForceFocus(object sender, EventArgs e)
		{
			txtFilter.Focus();
		}

		/// <summary>
		/// RecID of -1 reloads without moving to a row. The button states are set even when loading
		/// fails, and Edit and Delete stay disabled on an empty grid whatever the rights allow.
		/// </summary>
		private void frmRoadPlanning_OnLocateRecord(int RecID)
		{
			TDataSetStruct ds = DBUtils.GetDataSet(Functions.sqlLoadMenu(Functions.MenuID));
			if (ds.BasePackage.Result == 0)
			{
				GridFunctions.GetGridProperties(grdList, Name);			// set stored properties from config file for grid
				grdList.Setup(ds.dataSet, Functions.FieldID, GV.gv.UserData.HeadersMultiline);
				// Setup loads a fresh dataset, so the text in txtFilter is applied again here. The
				// handler ignores both arguments, so passing nulls is fine.
				this.txtFilter_TextChanged(null, null);
				GridFunctions.PopulateFilterCombo(grdList, cmbFilterColumn);
				if (RecID != -1) grdList.Locate(Functions.FieldID, RecID);
			}
			else
			{
				FileUtils.WriteInLogIMA("Error occured on viewing " + Name + ": " + ds.BasePackage.LogMessage);
			}
			tbtnAdd.Enabled = GV.gv.pageRight.canInsert;
			tbtnEdit.Enabled = GV.gv.pageRight.canEdit && (grdList.Rows.Count > 0);
			tbtnDelete.Enabled = GV.gv.pageRight.canDelete && (grdList.Rows.Count > 0);

			grdList.Focus();
		}

		private void frmRoadPlanning_Load(object sender, EventArgs e)
		{
			frmRoadPlanning_OnLocateRecord(-1);
		}
		
		private void frmRoadPlanning_FormClosing(object sender, FormClosingEventArgs e)
		{
			GridFunctions.SaveGridProperties(grdList, Name);
		}
		
		private void tbtnEditGridProperties_Click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(grdList, Name);
			GridFunctions.PopulateFilterCombo(grdList, cmbFilterColumn);
		}
		
		private void tbtnDelete_Click(object sender, EventArgs e)
		{
			// If the record is locked, the delete stops before the question is asked.
			if (Locking.IsRecordLocked(Functions.MenuTableName, grdList.CurrentID)) return;

			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question,"") == DialogResult.Yes)
			{
				// The row is marked as deleted with the current user's ID rather than removed. The
				// reload then passes -1, since the deleted row can no longer be located.
				int br = DBUtils.SetRecordAsDeleted(Functions.MenuTableName, Functions.FieldID, Functions.FieldLocked, Functions.FieldLockedByID, GV.gv.UserData.ID.ToString(), grdList.CurrentID);
				frmRoadPlanning_OnLocateRecord(-1);
			}

		}
		
		private void tbtnRefresh_Click(object sender, EventArgs e)
		{
			// Passing the current ID keeps the same row selected after the reload.
			frmRoadPlanning_OnLocateRecord(grdList.CurrentID);
		}
		
		private void grdList_ColumnSelected(object sender, DataGridViewCellEventArgs e)
		{
			// A click on a column header (RowIndex -1) makes that column the filter column, using
			// the grid column index directly as the combo index.
			if (e.RowIndex == -1) cmbFilterColumn.SelectedIndex = e.ColumnIndex;
		}
		
		private void txtFilter_TextChanged(object sender, EventArgs e)
		{
			// The filter joins the database name of the chosen column with the typed text. The
			// true argument is passed through to SetFilter.
			grdList.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grdList, cmbFilterColumn.Text),txtFilter.Text), true);
		}
		
		private void ShowEditForm(object sender, EventArgs e)
		{
			
			string menuTable = Functions.MenuTableName;
			dlgRoadPlan_Plan f = new dlgRoadPlan_Plan();
			// -1 means a new record. Only the tbtnEdit sender, including a double-click routed
			// through it, switches to editing the current row.
			int EditID = -1;
			try
			{
				SyncGrid = false;
				if (sender == (object)tbtnEdit)
				{
					// Returning here still runs the finally block. It calls UnlockOwnRecord with
					// EditID still -1 and restores SyncGrid.
					if (Locking.IsRecordLocked(menuTable, grdList.CurrentID)) return;
					Locking.LockRecord(menuTable, grdList.CurrentID);
					EditID = grdList.CurrentID;
				}
				
				// A nonzero result from Setup skips the dialog and shows the insert error.
				if (f.Setup(EditID) == 0)
				{
					if (f.ShowDialog() == DialogResult.OK)
					{
						frmRoadPlanning_OnLocateRecord(f.recID);
					}
				}
				else Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				DialogResult dr = gf.pMessage("Chyba pri otvorení okna",MessageBoxButtons.OK, MessageBoxIcon.Error,"");
				FileUtils.WriteInLogIMA("Error occured in ShowEditForm method on editing " + Name + ": " + ex.Message);
			}
			finally
			{
				// The finally block runs on every exit path, so the lock taken above is always
				// released and the dialog disposed.
				bool br = Locking.UnlockOwnRecord(menuTable, EditID);
				SyncGrid = true;
				f.Dispose();
			}
		}
		
		private void grdList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Only clicks on data rows open the editor, and only with edit rights.
			if (GV.gv.pageRight.canEdit && e.RowIndex > -1) ShowEditForm(tbtnEdit, null);
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoadPlanning));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.tbtnsStandard = new pComponents.pToolStrip();
			this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
			this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
			this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tbtnRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tbtnPrintDlg = new System.Windows.Forms.ToolStripButton();
			this.mnuMain = new pComponents.pMenuStrip();
			this.mnuGrid_SaveProps = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuGrid_RemoveProps = new System.Windows.Forms.ToolStripMenuItem();
			this.tbtnEditGridProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.pPanel1 = new pComponents.pPanel();
			this.grdList = new pComponents.pDBGridViewSpecial_Ima2();
			this.pToolStrip1 = new pComponents.pPanel();
			this.collapsePanel1 = new pComponents.pCollapsePanel();
			this.pLabel5 = new pComponents.pLabel();
			this.pLabel2 = new pComponents.pLabel();
			this.txtFilter = new pComponents.pTextBox();
			this.cmbFilterColumn = new pComponents.pComboBox();
			this.btnDelFilter = new pComponents.pButton();
			this.btnFilter = new pComponents.pButton();
			this.tbtnsStandard.SuspendLayout();
			this.mnuMain.SuspendLayout();
			this.pPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
			this.collapsePanel1.SuspendLayout();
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
			// tbtnsStandard
			// 
			this.tbtnsStandard.GradientBegin = System.Drawing.Color.Gainsboro;
			this.tbtnsStandard.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.tbtnsStandard.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.tbtnsStandard.GripMargin = new System.Windows.Forms.Padding(0);
			this.tbtnsStandard.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tbtnsStandard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tbtnAdd,
									this.tbtnEdit,
									this.tbtnDelete,
									this.toolStripSeparator1,
									this.tbtnRefresh,
									this.toolStripSeparator2,
									this.tbtnPrintDlg});
			this.tbtnsStandard.Location = new System.Drawing.Point(0, 0);
			this.tbtnsStandard.Name = "tbtnsStandard";
			this.tbtnsStandard.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.tbtnsStandard.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tbtnsStandard.Size = new System.Drawing.Size(668, 31);
			this.tbtnsStandard.TabIndex = 15;
			this.tbtnsStandard.Text = "Štandard";
			// 
			// tbtnAdd
			// 
			this.tbtnAdd.Image = global::ima.Properties.Resources.document_add;
			this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnAdd.Name = "tbtnAdd";
			this.tbtnAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tbtnAdd.Size = new System.Drawing.Size(71, 20);
			this.tbtnAdd.Text = "Pridať";
			this.tbtnAdd.Click += new System.EventHandler(this.ShowEditForm);
			// 
			// tbtnEdit
			// 
			this.tbtnEdit.Image = global::ima.Properties.Resources.Edit_new;
			this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnEdit.Name = "tbtnEdit";
			this.tbtnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tbtnEdit.Size = new System.Drawing.Size(67, 20);
			this.tbtnEdit.Text = "Upraviť";
			this.tbtnEdit.Click += new System.EventHandler(this.ShowEditForm);
			// 
			// tbtnDelete
			// 
			this.tbtnDelete.Image = global::ima.Properties.Resources.document_delete;
			this.tbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnDelete.Name = "tbtnDelete";
			this.tbtnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tbtnDelete.Size = new System.Drawing.Size(80, 20);
			this.tbtnDelete.Text = "Vymazať";
			this.tbtnDelete.Click += new System.EventHandler(this.tbtnDelete_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// tbtnRefresh
			// 
			this.tbtnRefresh.Image = global::ima.Properties.Resources.Refresh;
			this.tbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnRefresh.Name = "tbtnRefresh";
			this.tbtnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tbtnRefresh.Size = new System.Drawing.Size(86, 20);
			this.tbtnRefresh.Text = "Obniviť";
			this.tbtnRefresh.Click += new System.EventHandler(this.tbtnRefresh_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
			// 
			// tbtnPrintDlg
			// 
			this.tbtnPrintDlg.Image = global::ima.Properties.Resources.Printer;
			this.tbtnPrintDlg.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnPrintDlg.Name = "tbtnPrintDlg";
			this.tbtnPrintDlg.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tbtnPrintDlg.Size = new System.Drawing.Size(72, 20);
			this.tbtnPrintDlg.Text = "Tlačiť";
			this.tbtnPrintDlg.Visible = false;
			// 
			// mnuMain
			// 
			this.mnuMain.AllowMerge = false;
			this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.mnuGrid_SaveProps,
									this.mnuGrid_RemoveProps,
									this.tbtnEditGridProperties});
			this.mnuMain.Location = new System.Drawing.Point(0, 0);
			this.mnuMain.Name = "mnuMain";
			this.mnuMain.Size = new System.Drawing.Size(668, 24);
			this.mnuMain.TabIndex = 16;
			this.mnuMain.Text = "mnuMain";
			this.mnuMain.Visible = false;
			// 
			// mnuGrid_SaveProps
			// 
			this.mnuGrid_SaveProps.Name = "mnuGrid_SaveProps";
			this.mnuGrid_SaveProps.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.mnuGrid_SaveProps.Size = new System.Drawing.Size(79, 20);
			this.mnuGrid_SaveProps.Text = "Uložiť stav";
			// 
			// mnuGrid_RemoveProps
			// 
			this.mnuGrid_RemoveProps.Name = "mnuGrid_RemoveProps";
			this.mnuGrid_RemoveProps.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.mnuGrid_RemoveProps.Size = new System.Drawing.Size(75, 20);
			this.mnuGrid_RemoveProps.Text = "Zrušiť stav";
			// 
			// tbtnEditGridProperties
			// 
			this.tbtnEditGridProperties.Name = "tbtnEditGridProperties";
			this.tbtnEditGridProperties.ShortcutKeyDisplayString = "";
			this.tbtnEditGridProperties.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.tbtnEditGridProperties.Size = new System.Drawing.Size(88, 20);
			this.tbtnEditGridProperties.Text = "Upraviť stav";
			this.tbtnEditGridProperties.Click += new System.EventHandler(this.tbtnEditGridProperties_Click);
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.grdList);
			this.pPanel1.Controls.Add(this.pToolStrip1);
			this.pPanel1.Controls.Add(this.collapsePanel1);
			this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel1.Location = new System.Drawing.Point(0, 31);
			this.pPanel1.Name = "pPanel1";
			this.pPanel1.Padding = new System.Windows.Forms.Padding(5);
			this.pPanel1.Size = new System.Drawing.Size(668, 486);
			this.pPanel1.TabIndex = 17;
			// 
			// grdList
			// 
			this.grdList.AllowUserToAddRows = false;
			this.grdList.AllowUserToDeleteRows = false;
			this.grdList.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdList.DefaultCellStyle = dataGridViewCellStyle2;
			this.grdList.DisplayBlobRectangle = true;
			this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdList.GridSettings = grs;
			this.grdList.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdList.HiddenFields")));
			this.grdList.Language = null;
			this.grdList.Location = new System.Drawing.Point(5, 89);
			this.grdList.MenuImageList = null;
			this.grdList.MultiSelect = false;
			this.grdList.Name = "grdList";
			this.grdList.NoOrderFields = null;
			this.grdList.OrderingColumnDiffColor = true;
			this.grdList.ReadOnly = true;
			this.grdList.RowTemplate.Height = 17;
			this.grdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdList.ShowChecks = false;
			this.grdList.ShowColProp = true;
			this.grdList.ShowExport = true;
			this.grdList.ShowZeros = true;
			this.grdList.Size = new System.Drawing.Size(658, 392);
			this.grdList.TabIndex = 6;
			this.grdList.WrapTitle = false;
			this.grdList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdList_ColumnSelected);
			this.grdList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdList_CellDoubleClick);
			// 
			// pToolStrip1
			// 
			this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pToolStrip1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pToolStrip1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pToolStrip1.Location = new System.Drawing.Point(5, 84);
			this.pToolStrip1.Name = "pToolStrip1";
			this.pToolStrip1.Size = new System.Drawing.Size(658, 5);
			this.pToolStrip1.TabIndex = 5;
			// 
			// collapsePanel1
			// 
			this.collapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.collapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.collapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.collapsePanel1.Controls.Add(this.pLabel5);
			this.collapsePanel1.Controls.Add(this.pLabel2);
			this.collapsePanel1.Controls.Add(this.txtFilter);
			this.collapsePanel1.Controls.Add(this.cmbFilterColumn);
			this.collapsePanel1.Controls.Add(this.btnDelFilter);
			this.collapsePanel1.Controls.Add(this.btnFilter);
			this.collapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsePanel1.FullHeight = 79;
			this.collapsePanel1.FullWidth = 200;
			this.collapsePanel1.Int1 = 0;
			this.collapsePanel1.Int2 = 0;
			this.collapsePanel1.Int3 = 0;
			this.collapsePanel1.Int4 = 0;
			this.collapsePanel1.Location = new System.Drawing.Point(5, 5);
			this.collapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.collapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.collapsePanel1.Name = "collapsePanel1";
			this.collapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.collapsePanel1.Size = new System.Drawing.Size(658, 79);
			this.collapsePanel1.Str1 = null;
			this.collapsePanel1.Str2 = null;
			this.collapsePanel1.Str3 = null;
			this.collapsePanel1.Str4 = null;
			this.collapsePanel1.TabIndex = 2;
			this.collapsePanel1.Title = "Filter záznamov";
			this.collapsePanel1.TitleAntiAlias = false;
			this.collapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.collapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.collapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.collapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// pLabel5
			// 
			this.pLabel5.Int1 = 0;
			this.pLabel5.Location = new System.Drawing.Point(234, 29);
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.pText1 = "";
			this.pLabel5.pText2 = "";
			this.pLabel5.pText3 = "";
			this.pLabel5.Size = new System.Drawing.Size(223, 17);
			this.pLabel5.TabIndex = 9;
			this.pLabel5.Text = "Obsahujúce";
			this.pLabel5.UseCompatibleTextRendering = true;
			// 
			// pLabel2
			// 
			this.pLabel2.Int1 = 0;
			this.pLabel2.Location = new System.Drawing.Point(5, 29);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.pText1 = "";
			this.pLabel2.pText2 = "";
			this.pLabel2.pText3 = "";
			this.pLabel2.Size = new System.Drawing.Size(223, 17);
			this.pLabel2.TabIndex = 8;
			this.pLabel2.Text = "Filtrovať podľa stĺpca";
			this.pLabel2.UseCompatibleTextRendering = true;
			// 
			// txtFilter
			// 
			this.txtFilter.BackColor = System.Drawing.Color.White;
			this.txtFilter.DefaultValue = double.NaN;
			this.txtFilter.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtFilter.Location = new System.Drawing.Point(234, 46);
			this.txtFilter.Name = "txtFilter";
			this.txtFilter.pColor = System.Drawing.Color.White;
			this.txtFilter.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtFilter.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtFilter.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtFilter.pText1 = "";
			this.txtFilter.pText2 = "";
			this.txtFilter.pText3 = "";
			this.txtFilter.pType = TEditType.etText;
			this.txtFilter.Size = new System.Drawing.Size(209, 22);
			this.txtFilter.TabIndex = 7;
			this.txtFilter.Value = "";
			this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
			// 
			// cmbFilterColumn
			// 
			this.cmbFilterColumn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbFilterColumn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbFilterColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFilterColumn.FormattingEnabled = true;
			this.cmbFilterColumn.Location = new System.Drawing.Point(5, 46);
			this.cmbFilterColumn.Name = "cmbFilterColumn";
			this.cmbFilterColumn.Size = new System.Drawing.Size(209, 23);
			this.cmbFilterColumn.TabIndex = 6;
			this.cmbFilterColumn.TranslateIt = true;
			// 
			// btnDelFilter
			// 
			this.btnDelFilter.Image = global::ima.Properties.Resources.funnel_delete;
			this.btnDelFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnDelFilter.Location = new System.Drawing.Point(660, 43);
			this.btnDelFilter.Name = "btnDelFilter";
			this.btnDelFilter.Size = new System.Drawing.Size(142, 25);
			this.btnDelFilter.TabIndex = 5;
			this.btnDelFilter.Text = "           Zrušiť filter";
			this.btnDelFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnDelFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnDelFilter.UseVisualStyleBackColor = true;
			this.btnDelFilter.Visible = false;
			// 
			// btnFilter
			// 
			this.btnFilter.Image = global::ima.Properties.Resources.funnel_preferences;
			this.btnFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnFilter.Location = new System.Drawing.Point(512, 43);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(142, 25);
			this.btnFilter.TabIndex = 4;
			this.btnFilter.Text = "           Filtrovať";
			this.btnFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnFilter.UseVisualStyleBackColor = true;
			this.btnFilter.Visible = false;
			// 
			// frmRoadPlanning
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(668, 517);
			this.Controls.Add(this.pPanel1);
			this.Controls.Add(this.tbtnsStandard);
			this.Controls.Add(this.mnuMain);
			this.Name = "frmRoadPlanning";
			this.Text = "ima.prj.RoadPlanning";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRoadPlanning_FormClosing);
			this.Load += new System.EventHandler(this.frmRoadPlanning_Load);
			this.tbtnsStandard.ResumeLayout(false);
			this.tbtnsStandard.PerformLayout();
			this.mnuMain.ResumeLayout(false);
			this.mnuMain.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
			this.collapsePanel1.ResumeLayout(false);
			this.collapsePanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion



		/// <summary>
		/// These controls are created and placed in InitializeComponent; cmbFilterColumn also feeds
		/// the grid filter.
		/// </summary>
		pComboBox cmbFilterColumn;
		pButton btnDelFilter;
		pButton btnFilter;
		pCollapsePanel collapsePanel1;
	}
}
