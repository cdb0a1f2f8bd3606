/*
 * Shows database records in a read-only grid, fills one display column of each row with translated
 * text chosen by an integer code, and lets the user edit the current record through
 * dlgNoSeriesHeader. Form load and the reload button both call Show, which queries, translates,
 * binds the grid and reselects a record by ID. Closing the form saves the grid layout that Show
 * reads back. Editing locks the current record before the dialog opens and unlocks it in a finally
 * block, reloading on the dialog's record ID after OK.
 */
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using Utils;	//	StringList
using Utils.Definitions;	//	TDataSetStruct
using pComponents;	//	pDBGridViewSpecial_Ima2, pPanel, pToolStrip
using pCommon;	//	TGradientDirection
using DatabaseUtils;



namespace ima
{
	/// <summary>
	/// Form hosted in the application's child-form base; imlGridMenu and grs used by
	/// InitializeComponent are not declared here, so they come from that base.
	/// </summary>
	public class frmNoSeriesHeader : Repository.frmChildBase
	{
		/* designer fields */
		private pComponents.pToolStrip toolBar;
		/// <summary>
		/// Despite its name, this button's Click runs cmNew_Click, which edits the current row
		/// rather than creating one.
		/// </summary>
		private System.Windows.Forms.ToolStripButton editButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tsbtnReLoad;
		private pComponents.pPanel pnlGrid;
		/// <summary>
		/// Read-only, single-row, full-row-select grid, so CurrentID always names one record for
		/// the edit and reload handlers.
		/// </summary>
		private pComponents.pDBGridViewSpecial_Ima2 grid;
		private System.ComponentModel.IContainer components = null;

		/* public methods */
		/* constructors */
		public frmNoSeriesHeader()
		{
			// Must run first: grid and toolBar are null until the designer code creates them.
			this.InitializeComponent();

			// The designer leaves grid.Language null, so it is only set here, after
			// initialisation.
			this.grid.Language = Utils.pLanguageClass.lngMain;
			//	language me vjen kundrejt metodave gjendet ne gridView, 
			//	por edhe njehere provojme te perkthejme tool bare-in
			Utils.pLanguageClass.lngMain.TranslateOneToolStrip(toolBar);
		}

		/* private functions */
		/* SHOW dialog */
		void Show(int recID)
		{
			// recID is the record to reselect after binding; -1 means no reselection, as used on
			// first load.
			string sql;
			TDataSetStruct ds1;
			sql	= string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355031), new object[0]);
			ds1	= DBUtils.GetDataSet(sql);
			// A nonzero Result means the query failed; the grid is left as it was and only the log
			// is written.
			if(ds1.BasePackage.Result == 0)
			{
				// Rows are rewritten in the DataSet before binding, so the grid shows the
				// translated text without further lookups.
				foreach(DataRow dr in ds1.dataSet.Tables[0].Rows){
					// The code column is converted with Convert.ToInt32, so a DBNull there would
					// throw; codes outside 0 to 25 match no case and keep their stored text.
					switch(Convert.ToInt32(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092964)])){
					case(0):
						// Each case writes into the same target column, which cmNew_Click later
						// reads back from the current row as the text passed to the dialog.
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(139757));
						break;
					case(1):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(66022));
						break;
					case(2):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355477));
						break;
					case(3):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355502));
						break;
					case(4):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355513));
						break;
					case(5):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355544));
						break;
					case(6):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355583));
						break;
					case(7):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355634));
						break;
					case(8):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355667));
						break;
					case(9):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355734));
						break;
					case(10):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355785));
						break;
					case(11):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(202215));
						break;
					case(12):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604830));
						break;
					case(13):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355838));
						break;
					case(14):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(338069));
						break;
					case(15):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(338033));
						break;
					case(16):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(267809));
						break;
					case(17):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355857));
						break;
					case(18):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244708));
						break;
					case(19):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355882));
						break;
					case(20):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355919));
						break;
					case(21):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1355956));
						break;
					case(22):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1356007));
						break;
					case(23):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1356028));
						break;
					case(24):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1356059));
						break;
					case(25):
						dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)]	= Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1356094));
						break;
					}
				}
				// Saved column layout is applied before Setup so the bound columns pick it up.
				GridFunctions.GetGridProperties(grid, this.Name);
				// The same key column named here is the one Locate searches, so both must stay in
				// step.
				grid.Setup(ds1.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1093004), GV.gv.UserData.HeadersMultiline);
				// Example: reload with current ID 42 calls Show(42) and the grid moves back to the
				// row whose key is 42.
				if(recID != -1) grid.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1093004), recID);
			}
			else
			{
				// The database's own message is appended to the log entry; no dialog is shown to
				// the user.
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1356113) + ds1.BasePackage.LogMessage);
			}
			// Recomputed on every load, including failed ones, so an empty grid or a missing edit
			// right always disables editing.
			editButton.Enabled	= GV.gv.pageRight.canEdit && grid.Rows.Count>0;
			grid.Focus();
		}

		/* GUI events */
		/* GUI events - form */
		void CIM_Load(object sender, EventArgs e)
		{
			// First load passes -1 because there is no earlier selection to restore.
			Show(-1);
		}	//	void CIM_Load

		void CIM_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Stores the current layout under the form name, the key that Show reads back through
			// GetGridProperties.
			GridFunctions.SaveGridProperties(grid, this.Name);
		}

		/* GUI events - toolbar */
		void tsbtnSlopes_Click(object sender, EventArgs e)
		{
			// Raised by the grid's property-change menu item, not by a toolbar button.
			GridFunctions.EditGridProperties(grid, this.Name);
		}
		void tsbtnReLoad_Click(object sender, EventArgs e)
		{
			// Passing the current ID keeps the user on the same record after the data is
			// refetched.
			Show(grid.CurrentID);
		}
		void cmNew_Click(object sender, EventArgs e)
		{
			// Created before the try so the finally block can dispose it on every path.
			dlgNoSeriesHeader dlgObj	= new dlgNoSeriesHeader();
			bool flag;

			try
			{
				//	here we assume current row
				if(Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1098511), grid.CurrentID)) return;
				// The lock is taken only after the check, and the early return above still passes
				// through the finally block.
				Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1098511), grid.CurrentID);

				// Setup returns an int; zero sends the user to the insert error, any other value
				// opens the dialog.
				if(dlgObj.Setup(grid.CurrentID, grid.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1092985)].Value.ToString()) != 0)
				{
					//	edit
					dlgObj.ShowDialog();
					// Reloads on the dialog's recID so the edited record is selected; Cancel
					// leaves the grid unchanged.
					if(dlgObj.DialogResult == DialogResult.OK) Show(dlgObj.recID);
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch(System.Exception Error)
			{
				DialogResult MsgBoxResult;
				// The returned button is not used; the message only informs, and the exception
				// text goes to the log below.
				MsgBoxResult = Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1356168) + Error.Message);
			}
			finally
			{
				// Runs on every exit path, including the early return and the catch; the returned
				// flag is not read.
				flag	= Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1098511), grid.CurrentID);
				dlgObj.Dispose();
			}
		}	//	cmNew_Click

		/* designer */
		protected override void Dispose(bool disposing)
		{
			// Releases designer-owned components only when called from Dispose, not from a
			// finalizer.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: toolbar docked at the top, panel filling the rest with the grid inside,
		/// and the form's Load and FormClosing wired to the grid load and layout save.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources	= new System.ComponentModel.ComponentResourceManager(typeof(frmNoSeriesHeader));
			System.Windows.Forms.DataGridViewCellStyle headerStyle	= new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle	= new System.Windows.Forms.DataGridViewCellStyle();
			this.toolBar	= new pComponents.pToolStrip();
			this.editButton	= new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1	= new System.Windows.Forms.ToolStripSeparator();
			this.tsbtnReLoad	= new System.Windows.Forms.ToolStripButton();
			this.pnlGrid	= new pComponents.pPanel();
			this.grid	= new pComponents.pDBGridViewSpecial_Ima2();
			this.toolBar.SuspendLayout();
			this.pnlGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			//	imlGridMenu
			this.imlGridMenu.ImageStream	= ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
			this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
			this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
			this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
			this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
			this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
			//	toolBar
			this.toolBar.AutoSize	= false;
			this.toolBar.GradientBegin	= System.Drawing.Color.Gainsboro;
			this.toolBar.GradientDirection	= pCommon.TGradientDirection.gdVerticalHalf;
			this.toolBar.GradientEnd	= System.Drawing.Color.WhiteSmoke;
			this.toolBar.GripMargin	= new System.Windows.Forms.Padding(0);
			this.toolBar.GripStyle	= System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.editButton,
				this.toolStripSeparator1,
				this.tsbtnReLoad});
			this.toolBar.Location	= new System.Drawing.Point(0, 0);
			this.toolBar.Name	= A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52997);
			this.toolBar.Padding	= new System.Windows.Forms.Padding(0);
			this.toolBar.RenderMode	= System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolBar.Size	= new System.Drawing.Size(853, 30);
			this.toolBar.TabIndex	= 26;
			this.toolBar.Text	= A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29881);
			//	editButton
			this.editButton.Image	= ((System.Drawing.Image)(Properties.Resources.Edit_new));
			this.editButton.ImageTransparentColor	= System.Drawing.Color.Magenta;
			this.editButton.Margin	= new System.Windows.Forms.Padding(3, 1, 0, 2);
			this.editButton.Name	= A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53032);
			this.editButton.Padding	= new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.editButton.Size	= new System.Drawing.Size(67, 27);
			this.editButton.Text	= A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(861);
			this.editButton.Click	+= new System.EventHandler(this.cmNew_Click);
			//	toolStripSeparator1
			this.toolStripSeparator1.Name	= A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53108);
			this.toolStripSeparator1.Size	= new System.Drawing.Size(6, 30);
			//	tsbtnReLoad
			this.tsbtnReLoad.Image	= ((System.Drawing.Image)(Properties.Resources.Refresh));
			this.tsbtnReLoad.ImageTransparentColor	= System.Drawing.Color.Magenta;
			this.tsbtnReLoad.Margin	= new System.Windows.Forms.Padding(3, 1, 0, 2);
			this.tsbtnReLoad.Name	= A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53147);
			this.tsbtnReLoad.Padding	= new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbtnReLoad.Size	= new System.Drawing.Size(86, 27);
			this.tsbtnReLoad.Text	= A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(74318);
			this.tsbtnReLoad.Click	+= new System.EventHandler(this.tsbtnReLoad_Click);
			//	pnlGrid
			this.pnlGrid.Controls.Add(this.grid);
			this.pnlGrid.Dock	= System.Windows.Forms.DockStyle.Fill;
			this.pnlGrid.GradientEndColor	= System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlGrid.GradientStartColor	= System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlGrid.Location	= new System.Drawing.Point(0, 30);
			this.pnlGrid.Name	= A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29995);
			this.pnlGrid.Padding	= new System.Windows.Forms.Padding(5);
			this.pnlGrid.Size	= new System.Drawing.Size(853, 547);
			this.pnlGrid.TabIndex	= 28;
			//	grid
			this.grid.AllowUserToAddRows	= false;
			this.grid.AllowUserToDeleteRows	= false;
			this.grid.BackgroundColor	= System.Drawing.Color.Silver;
			headerStyle.Alignment	= System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor	= System.Drawing.SystemColors.Control;
			headerStyle.Font	= new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headerStyle.ForeColor	= System.Drawing.SystemColors.WindowText;
			headerStyle.SelectionBackColor	= System.Drawing.SystemColors.Highlight;
			headerStyle.SelectionForeColor	= System.Drawing.SystemColors.HighlightText;
			headerStyle.WrapMode	= System.Windows.Forms.DataGridViewTriState.False;
			this.grid.ColumnHeadersDefaultCellStyle	= headerStyle;
			this.grid.ColumnHeadersHeightSizeMode	= System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			cellStyle.Alignment	= System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor	= System.Drawing.SystemColors.Window;
			cellStyle.Font	= new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
			cellStyle.ForeColor	= System.Drawing.Color.DimGray;
			cellStyle.SelectionBackColor	= System.Drawing.SystemColors.Highlight;
			cellStyle.SelectionForeColor	= System.Drawing.SystemColors.HighlightText;
			cellStyle.WrapMode	= System.Windows.Forms.DataGridViewTriState.False;
			this.grid.DefaultCellStyle	= cellStyle;
			this.grid.DisplayBlobRectangle	= true;
			this.grid.Dock	= System.Windows.Forms.DockStyle.Fill;
			this.grid.GridSettings	= this.grs;
			this.grid.HiddenFields	= ((System.Collections.Specialized.StringCollection)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53276))));
			this.grid.HideFieldsSetAsHidden	= true;
			this.grid.Language	= null;
			this.grid.Location	= new System.Drawing.Point(5, 5);
			this.grid.MenuImageList	= null;
			this.grid.MultiSelect	= false;
			this.grid.Name	= A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53309);
			this.grid.NoOrderFields	= null;
			this.grid.OrderingColumnDiffColor	= true;
			this.grid.ReadOnly	= true;
			this.grid.RowTemplate.Height	= 17;
			this.grid.SelectionMode	= System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grid.ShowChecks	= false;
			this.grid.ShowColProp	= true;
			this.grid.ShowExport	= true;
			this.grid.ShowZeros	= true;
			this.grid.Size	= new System.Drawing.Size(843, 537);
			this.grid.TabIndex	= 6;
			this.grid.WrapTitle	= false;
			this.grid.pOnPropChangeClick	+= new pComponents.TMenuClickEvent(this.tsbtnSlopes_Click);
			//	frmNoSeriesHeader
			this.AutoScaleDimensions	= new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode	= System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize	= new System.Drawing.Size(853, 577);
			this.Controls.Add(this.pnlGrid);
			this.Controls.Add(this.toolBar);
			this.Name	= A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1356235);
			this.Text	= A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1327704);
			this.FormClosing	+= new System.Windows.Forms.FormClosingEventHandler(this.CIM_FormClosing);
			this.Load	+= new System.EventHandler(this.CIM_Load);
			this.toolBar.ResumeLayout(false);
			this.toolBar.PerformLayout();
			this.pnlGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);
		}

	}	//	public class frmNoSeriesHeader : Repository.frmChildBase

}	//	namespace ima
