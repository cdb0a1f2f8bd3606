/*
 * Shows activity scope records in a read-only grid and lets the user add, edit, delete and refresh
 * them. RefreshData reloads the data, rebinds the grid, reselects a row by ID and sets the toolbar
 * buttons from page rights and the row count. New and Edit share one handler that opens a dialog,
 * locking the current record only for Edit. Delete checks that lock, asks for confirmation, marks
 * the record deleted and reloads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils;

namespace ima.HR
{
	public class frmActivityScope : Repository.frmChildBase
	{
		#region Fields

		private pComponents.pToolStrip tlsMenu;
		private ToolStripButton tlbNew;
		private ToolStripButton tlbEdit;
		private ToolStripButton tlbDelete;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton tlbRefresh;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton tlbPrint;
		private pComponents.pPanel panel1;
		private pComponents.pDBGridViewSpecial_Ima2 grdBasic;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructor
		
		public frmActivityScope()
		{
			InitializeComponent();
			grdBasic.Language = Utils.pLanguageClass.lngMain;
			Utils.pLanguageClass.lngMain.TranslateOneToolStrip(tlsMenu);
		}
		#endregion

		#region Form events

		private void frmActivityScope_Load(object sender, EventArgs e)
		{
			RefreshData(-1);
		}

		/// <summary>
		/// A recID of -1 means no row is reselected. A BasePackage.Result of 0 means success; on
		/// any other result the grid is left as it was and only a log line is written. The buttons
		/// are updated on both paths.
		/// </summary>
		private void RefreshData(int recID)
		{
			Utils.Definitions.TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(Consts.cspFetchActivityScopes);
			if (dataSet.BasePackage.Result == 0)
			{
				grdBasic.Setup(dataSet.dataSet, Consts.cID, GV.gv.UserData.HeadersMultiline);
				grdBasic.Columns[Consts.cScope].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

				if (recID != -1)
					grdBasic.Locate(Consts.cID, recID);
			}
			else
			{
				FileUtils.WriteInLogIMA(Consts.cErrorRefreshData + dataSet.BasePackage.LogMessage);
			}

			tlbNew.Enabled = GV.gv.pageRight.canInsert;
			// Edit and Delete act on grdBasic.CurrentID, so they are enabled only when the grid
			// has at least one row.
			tlbEdit.Enabled = GV.gv.pageRight.canEdit && grdBasic.Rows.Count > 0;
			tlbDelete.Enabled = GV.gv.pageRight.canDelete && grdBasic.Rows.Count > 0;
			grdBasic.Focus();
		}

		private void tlbRefresh_Click(object sender, EventArgs e)
		{
			RefreshData(grdBasic.CurrentID);
		}

		private void tlbNewEdit_Click(object sender, EventArgs e)
		{
			#region Locking

			const string cComponent = Consts.cTableActivityScope;
			#endregion

			using (dlgActivityScope frmDialog = new dlgActivityScope())
			{
				try
				{
					// recordID stays -1 for New. For Edit it becomes the current ID once the lock
					// has been taken.
					int recordID = -1;
					if (sender == tlbEdit)
					{
						#region Edit
						// Returning here still runs the finally block, so UnlockOwnRecord is
						// called.
						if (Locking.IsRecordLocked(cComponent, grdBasic.CurrentID)) return;
						Locking.LockRecord(cComponent, grdBasic.CurrentID);
						recordID = grdBasic.CurrentID;


						#endregion
					}

					// If Setup returns anything other than 0, the dialog is not shown and an
					// insert error appears instead.
					if (frmDialog.Setup(recordID) == 0)
					{
						DialogResult result = frmDialog.ShowDialog();
						if (frmDialog.DialogResult == DialogResult.OK)
						{
							// Passing the dialog's recID reselects the row that was just saved.
							RefreshData(frmDialog.recID);
						}					
					}
					else
						Functions.ShowInsertError();
				}
				catch (Exception ml_err)
				{
					DialogResult result = gf.pMessage(Consts.cErrorInDialog, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
					FileUtils.WriteInLogIMA(Consts.cErrorInActivityScopeDialog + ml_err.Message);
				}
				finally
				{
					#region Unlocking
					#region Unlocking
					// This runs on every path, including New, with whatever row is current at that
					// moment.
					Locking.UnlockOwnRecord(cComponent, grdBasic.CurrentID);
					SyncGrid = true;
					#endregion
					#endregion
				}
			}
		}

		private void tlbDelete_Click(object sender, EventArgs e)
		{
			const string cComponent = Consts.cTableActivityScope;
			if (Locking.IsRecordLocked(cComponent, grdBasic.CurrentID)) return;

			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				int result = DatabaseUtils.DBUtils.SetRecordAsDeleted(cComponent, Consts.cID, Consts.cspDeleteData, Consts.cDeleteActivityScopeParam, GV.gv.UserData.ID.ToString(), grdBasic.CurrentID);
				// The reload uses -1 because the deleted row can no longer be located.
				RefreshData(-1);
			}
		}

		#endregion

		#region Designer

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActivityScope));
			DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
			this.tlsMenu = new pComponents.pToolStrip();
			this.tlbNew = new ToolStripButton();
			this.tlbEdit = new ToolStripButton();
			this.tlbDelete = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.tlbRefresh = new ToolStripButton();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.tlbPrint = new ToolStripButton();
			this.panel1 = new pComponents.pPanel();
			this.grdBasic = new pComponents.pDBGridViewSpecial_Ima2();
			this.tlsMenu.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdBasic)).BeginInit();
			this.SuspendLayout();
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "document_add.png");
			this.imlGridMenu.Images.SetKeyName(1, "Edit_new.png");
			this.imlGridMenu.Images.SetKeyName(2, "document_delete.png");
			this.imlGridMenu.Images.SetKeyName(3, "Refresh.png");
			this.imlGridMenu.Images.SetKeyName(4, "Printer.png");
			// 
			// tlsMenu
			// 
			this.tlsMenu.GradientBegin = System.Drawing.Color.Gainsboro;
			this.tlsMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.tlsMenu.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.tlsMenu.GripMargin = new Padding(0);
			this.tlsMenu.GripStyle = ToolStripGripStyle.Hidden;
			this.tlsMenu.Items.AddRange(new ToolStripItem[] {
				this.tlbNew,
				this.tlbEdit,
				this.tlbDelete,
				this.toolStripSeparator1,
				this.tlbRefresh,
				this.toolStripSeparator3,
				this.tlbPrint});
			this.tlsMenu.Location = new System.Drawing.Point(0, 0);
			this.tlsMenu.Name = "tlsMenu";
			this.tlsMenu.Padding = new Padding(2, 4, 2, 4);
			this.tlsMenu.RenderMode = ToolStripRenderMode.Professional;
			this.tlsMenu.Size = new System.Drawing.Size(708, 31);
			this.tlsMenu.TabIndex = 5;
			this.tlsMenu.Text = "toolStrip1";
			// 
			// tlbNew
			// 
			this.tlbNew.Image = Properties.Resources.document_add;
			this.tlbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbNew.Name = "tlbNew";
			this.tlbNew.Padding = new Padding(20, 0, 0, 0);
			this.tlbNew.Size = new System.Drawing.Size(71, 20);
			this.tlbNew.Text = "New";
			this.tlbNew.Click += new EventHandler(this.tlbNewEdit_Click);
			// 
			// tlbEdit
			// 
			this.tlbEdit.Image = Properties.Resources.Edit_new;
			this.tlbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbEdit.Name = "tlbEdit";
			this.tlbEdit.Padding = new Padding(20, 0, 0, 0);
			this.tlbEdit.Size = new System.Drawing.Size(67, 20);
			this.tlbEdit.Text = "Edit";
			this.tlbEdit.Click += new EventHandler(this.tlbNewEdit_Click);
			// 
			// tlbDelete
			// 
			this.tlbDelete.Image = Properties.Resources.document_delete;
			this.tlbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbDelete.Name = "tlbDelete";
			this.tlbDelete.Padding = new Padding(20, 0, 0, 0);
			this.tlbDelete.Size = new System.Drawing.Size(80, 20);
			this.tlbDelete.Text = "Delete";
			this.tlbDelete.Click += new EventHandler(this.tlbDelete_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// tlbRefresh
			// 
			this.tlbRefresh.Image = Properties.Resources.Refresh;
			this.tlbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbRefresh.Name = "tlbRefresh";
			this.tlbRefresh.Padding = new Padding(20, 0, 0, 0);
			this.tlbRefresh.Size = new System.Drawing.Size(86, 20);
			this.tlbRefresh.Text = "Refresh";
			this.tlbRefresh.Click += new EventHandler(this.tlbRefresh_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
			this.toolStripSeparator3.Visible = false;
			// 
			// tlbPrint
			// 
			this.tlbPrint.Image = Properties.Resources.Printer;
			this.tlbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbPrint.Name = "tlbPrint";
			this.tlbPrint.Padding = new Padding(20, 0, 0, 0);
			this.tlbPrint.Size = new System.Drawing.Size(72, 20);
			this.tlbPrint.Text = "Print";
			this.tlbPrint.Visible = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.grdBasic);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.panel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.panel1.Location = new System.Drawing.Point(0, 31);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(5);
			this.panel1.Size = new System.Drawing.Size(708, 399);
			this.panel1.TabIndex = 14;
			// 
			// grdBasic
			// 
			this.grdBasic.AllowUserToAddRows = false;
			this.grdBasic.AllowUserToDeleteRows = false;
			this.grdBasic.BackgroundColor = System.Drawing.Color.Silver;
			headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
			headerCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerCellStyle.WrapMode = DataGridViewTriState.False;
			this.grdBasic.ColumnHeadersDefaultCellStyle = headerCellStyle;
			this.grdBasic.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
			defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
			defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
			defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			defaultCellStyle.WrapMode = DataGridViewTriState.False;
			this.grdBasic.DefaultCellStyle = defaultCellStyle;
			this.grdBasic.DisplayBlobRectangle = true;
			this.grdBasic.Dock = DockStyle.Fill;
			this.grdBasic.GridSettings = grs;
			this.grdBasic.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdBasic.HiddenFields")));
			this.grdBasic.HideFieldsSetAsHidden = true;
			this.grdBasic.Language = null;
			this.grdBasic.Location = new System.Drawing.Point(5, 5);
			this.grdBasic.MenuImageList = null;
			this.grdBasic.MultiSelect = false;
			this.grdBasic.Name = "grdBasic";
			this.grdBasic.NoOrderFields = null;
			this.grdBasic.OrderingColumnDiffColor = true;
			this.grdBasic.ReadOnly = true;
			this.grdBasic.RowTemplate.Height = 17;
			this.grdBasic.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.grdBasic.ShowChecks = false;
			this.grdBasic.ShowColProp = false;
			this.grdBasic.ShowExport = true;
			this.grdBasic.ShowZeros = true;
			this.grdBasic.Size = new System.Drawing.Size(698, 389);
			this.grdBasic.StandardTab = true;
			this.grdBasic.TabIndex = 6;
			this.grdBasic.WrapTitle = false;
			// 
			// frmActivityScope
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(708, 430);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.tlsMenu);
			this.Name = "frmActivityScope";
			this.Text = "Activity scope";
			this.Load += new EventHandler(this.frmActivityScope_Load);
			this.tlsMenu.ResumeLayout(false);
			this.tlsMenu.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdBasic)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
