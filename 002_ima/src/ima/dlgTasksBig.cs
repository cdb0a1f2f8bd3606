/*
 * A read-only WinForms dialog shows one task in four hidden-tab pages: tasks, an RTF description,
 * comments and history. Left-menu labels act as the tab buttons. Each label's Tag holds the index
 * of its page, and a label counts as pressed when its ForeColor equals the pressed navigation
 * color. Setup must be called before the form loads, because Load uses the default tab and label
 * that Setup stores. Grid layouts are restored in Setup and saved again on closing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using pComponents;
using System.Collections.Specialized;

namespace ima
{
    public class dlgTasksBig : Repository.dlgLeftMenuBase
    {
		/// <summary>
		/// The page and label chosen in Setup and shown first by Load. If Setup has not run, both
		/// are still null when Load runs.
		/// </summary>
		TabPage DefaultTab;
		pLabel DefaultButton;
		public pLabel btnBasicData;
		public pLabel pLabel8;
		public pTabControl tcMain;
		public pLabel pLabel5;
		public pLabel btnHistory;
		public TabPage tpHistory;
		public TabPage tpDescription;
		public TabPage tpTasks;
		public TabPage tpComments;
		pLabel pLabel7;
		pLabel pLabel1;
		pPanel pPanel4;
		pLabel pLabel2;
		pPanel pPanel2;
		pDBGridViewSpecial_Ima2 dgTasks;
		pPanel pPanel5;
		pTableLayoutPanel tableLayoutPanel1;
		pPanel pPanel6;
		pLabel lblCT;
		pPanel pPanel9;
		pLabel pLabel3;
		pPanel pPanel11;
		pDBGridViewSpecial_Ima2 dgComments;
		pPanel pPanel10;
		pPanel pPanel12;
		pPanel pPanel13;
		pDBGridViewSpecial_Ima2 dgMindenNaponyiak;
		pLabel pLabel4;
		pRichTextBox rtbDescription;
			
		private System.ComponentModel.IContainer components = null;

		public dlgTasksBig()
		{
			InitializeComponent();
			// This must come after InitializeComponent, because the designer code sets each grid's
			// Language to null.
			dgTasks.Language = pLanguageClass.lngMain;
			dgMindenNaponyiak.Language = pLanguageClass.lngMain;
			dgComments.Language = pLanguageClass.lngMain;
		}

		/// <summary>
		/// A label that is already pressed keeps its look while hovered, so the pressed color is
		/// not replaced by the hover color.
		/// </summary>
		private void Tab_MouseEnter(object sender, EventArgs e)
		{
			if ( ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed))
			{
				(sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
				(sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
			}
		}

		private void Tab_MouseLeave(object sender, EventArgs e)
		{
			if ((sender as pLabel).ForeColor !=  GV.gv.DlgLeftNavigationPressed)
			{
				(sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
			}
		}

		/// <summary>
		/// Shared Click handler for all four menu labels. A click on the label that is already
		/// pressed does nothing.
		/// </summary>
		public void btnBasicData_Click(object sender, System.EventArgs e)
		{
			if ( ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed))
			{
				SetAllbtnLabelsUp();
				(sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
				(sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
				// The Tag is the tab index, following the order in which the pages are added to
				// tcMain. For example, pLabel5 has Tag "2", which selects tpComments.
				tcMain.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
			}
		}

		private void DlgAreas_Load(object sender, EventArgs e)
		{
			tcMain.HideTabs = true;
			tcMain.SelectedTab = DefaultTab;
			// Passes null event args, which the handler never reads.
			btnBasicData_Click(DefaultButton,null);
		}

		/// <summary>
		/// A TaskID or CommentID of -1 skips positioning that grid's cursor. The history grid is
		/// never positioned. The description must be RTF text, because it is assigned to the Rtf
		/// property.
		/// </summary>
		public void Setup(DataSet dsTasks, int TaskID, string description, DataSet dsComments, int CommentID,
						  DataSet dsHistory, int HistID, TabPage DefaultTab, pLabel DefaultButton)
		{
			this.DefaultTab = DefaultTab;
			this.DefaultButton  = DefaultButton;

			GridFunctions.GetGridProperties(dgTasks, this.Name);
			dgTasks.Setup(dsTasks, "TasksView", GV.gv.UserData.HeadersMultiline);
			if (TaskID != -1) dgTasks.Locate("TasksView", (object)TaskID);
			rtbDescription.re.Rtf = description;

			#region dgComments grid beállításai
			GridFunctions.GetGridProperties(dgComments, this.Name);

			dgComments.Setup(dsComments, "QuarkTaskCommentsView", GV.gv.UserData.HeadersMultiline);
			if (CommentID != -1) dgComments.Locate("QuarkTaskCommentsView", (object)CommentID);

			#endregion

			#region dgMindenNaponyiak grid beállításai
			GridFunctions.GetGridProperties(dgMindenNaponyiak, this.Name);

			dgMindenNaponyiak.Setup(dsHistory, "MindenNaponyiakView", GV.gv.UserData.HeadersMultiline);
			#endregion
		}

        private void dg_OnMenuPropChangeClick(object sender, System.EventArgs e)
		{
			GridFunctions.EditGridProperties(dgTasks,this.Name);		
		}

        private void dg_OnMenuPropChangeClick3(object sender, System.EventArgs e)
        {
            GridFunctions.EditGridProperties(dgComments, this.Name);
        }

        private void dg_OnMenuPropChangeClick5(object sender, System.EventArgs e)
        {
            GridFunctions.EditGridProperties(dgMindenNaponyiak, this.Name);
        }

		/// <summary>
		/// Saves each grid's layout under the form name, which is the same key Setup reads with
		/// GetGridProperties.
		/// </summary>
		private void DlgSymbols_FormClosing(object sender, FormClosingEventArgs e)
		{
            GridFunctions.SaveGridProperties(dgComments, this.Name);
            GridFunctions.SaveGridProperties(dgMindenNaponyiak, this.Name);
            GridFunctions.SaveGridProperties(dgTasks, this.Name);
        }

        private void dgMindenNaponyiak_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header row or header column gives an index of -1, so a double-click there is
            // ignored.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                // A DBNull Note becomes an empty string through ToString, so no viewer opens for
                // it.
                if (dgMindenNaponyiak.Rows[e.RowIndex].Cells["Note"].Value.ToString() != "")
                {
                    dlgViewRtf dlg = new dlgViewRtf();
                    dlg.rtbText.re.Rtf = dgMindenNaponyiak.Rows[e.RowIndex].Cells["Note"].Value.ToString();
                    DialogResult dlg_rslt = dlg.ShowDialog();
                    dlg.Dispose();
                }
            }
        }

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
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTasksBig));
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			this.btnBasicData = new pLabel();
			this.pLabel8 = new pLabel();
			this.pLabel5 = new pLabel();
			this.btnHistory = new pLabel();
			this.tcMain = new pTabControl();
			this.tpTasks = new TabPage();
			this.pPanel4 = new pPanel();
			this.pLabel7 = new pLabel();
			this.pPanel2 = new pPanel();
			this.dgTasks = new pDBGridViewSpecial_Ima2();
			this.pPanel5 = new pPanel();
			this.tableLayoutPanel1 = new pTableLayoutPanel();
			this.pPanel6 = new pPanel();
			this.lblCT = new pLabel();
			this.pPanel9 = new pPanel();
			this.pLabel1 = new pLabel();
			this.tpDescription = new TabPage();
			this.rtbDescription = new pRichTextBox();
			this.pLabel2 = new pLabel();
			this.tpComments = new TabPage();
			this.pPanel10 = new pPanel();
			this.pLabel3 = new pLabel();
			this.pPanel11 = new pPanel();
			this.dgComments = new pDBGridViewSpecial_Ima2();
			this.tpHistory = new TabPage();
			this.pPanel12 = new pPanel();
			this.pLabel4 = new pLabel();
			this.pPanel13 = new pPanel();
			this.dgMindenNaponyiak = new pDBGridViewSpecial_Ima2();
			this.pnlLeftMenu.SuspendLayout();
			this.pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.tcMain.SuspendLayout();
			this.tpTasks.SuspendLayout();
			this.pPanel4.SuspendLayout();
			this.pPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgTasks)).BeginInit();
			this.pPanel5.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tpDescription.SuspendLayout();
			this.tpComments.SuspendLayout();
			this.pPanel10.SuspendLayout();
			this.pPanel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgComments)).BeginInit();
			this.tpHistory.SuspendLayout();
			this.pPanel12.SuspendLayout();
			this.pPanel13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMindenNaponyiak)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(this.btnBasicData);
			this.pnlLeftMenu.Controls.Add(this.pLabel8);
			this.pnlLeftMenu.Controls.Add(this.pLabel5);
			this.pnlLeftMenu.Controls.Add(this.btnHistory);
			this.pnlLeftMenu.Size = new System.Drawing.Size(200, 480);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.btnHistory, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel5, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel8, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.btnBasicData, 0);
			// 
			// pnlTop
			// 
			this.pnlTop.Size = new System.Drawing.Size(639, 61);
			// 
			// pnlCenter
			// 
			this.pnlCenter.Controls.Add(this.tcMain);
			this.pnlCenter.Location = new System.Drawing.Point(200, 0);
			this.pnlCenter.Size = new System.Drawing.Size(639, 479);
			// 
			// imgLeftMenu
			// 
			this.imgLeftMenu.Location = new System.Drawing.Point(0, 346);
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 480);
			this.pPanel1.Size = new System.Drawing.Size(839, 36);
			// 
			// btnOK
			// 
			this.btnOK.Visible = false;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnCancel.Image = global::ima.Properties.Resources.check2;
			this.btnCancel.Text = "Visszaléptetés";
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(629, 1);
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
			// btnBasicData
			// 
			this.btnBasicData.AutoSize = true;
			this.btnBasicData.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBasicData.ForeColor = System.Drawing.Color.Gainsboro;
			this.btnBasicData.Int1 = 0;
			this.btnBasicData.Location = new System.Drawing.Point(12, 24);
			this.btnBasicData.Margin = new System.Windows.Forms.Padding(3, 15, 3, 0);
			this.btnBasicData.Name = "btnBasicData";
			this.btnBasicData.pText1 = "";
			this.btnBasicData.pText2 = "";
			this.btnBasicData.pText3 = "";
			this.btnBasicData.Size = new System.Drawing.Size(35, 19);
			this.btnBasicData.TabIndex = 13;
			this.btnBasicData.Tag = "0";
			this.btnBasicData.Text = "Dátum";
			this.btnBasicData.UseCompatibleTextRendering = true;
			this.btnBasicData.Click += new System.EventHandler(this.btnBasicData_Click);
			this.btnBasicData.MouseEnter += new System.EventHandler(this.Tab_MouseEnter);
			this.btnBasicData.MouseLeave += new System.EventHandler(this.Tab_MouseLeave);
			// 
			// pLabel8
			// 
			this.pLabel8.AutoSize = true;
			this.pLabel8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel8.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel8.Int1 = 0;
			this.pLabel8.Location = new System.Drawing.Point(12, 53);
			this.pLabel8.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
			this.pLabel8.Name = "pLabel8";
			this.pLabel8.pText1 = "";
			this.pLabel8.pText2 = "";
			this.pLabel8.pText3 = "";
			this.pLabel8.Size = new System.Drawing.Size(88, 19);
			this.pLabel8.TabIndex = 14;
			this.pLabel8.Tag = "1";
			this.pLabel8.Text = "Leírás mező";
			this.pLabel8.UseCompatibleTextRendering = true;
			this.pLabel8.Click += new System.EventHandler(this.btnBasicData_Click);
			this.pLabel8.MouseEnter += new System.EventHandler(this.Tab_MouseEnter);
			this.pLabel8.MouseLeave += new System.EventHandler(this.Tab_MouseLeave);
			// 
			// pLabel5
			// 
			this.pLabel5.AutoSize = true;
			this.pLabel5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel5.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel5.Int1 = 0;
			this.pLabel5.Location = new System.Drawing.Point(12, 82);
			this.pLabel5.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.pText1 = "";
			this.pLabel5.pText2 = "";
			this.pLabel5.pText3 = "";
			this.pLabel5.Size = new System.Drawing.Size(62, 19);
			this.pLabel5.TabIndex = 11;
			this.pLabel5.Tag = "2";
			this.pLabel5.Text = "Megjegyzés";
			this.pLabel5.UseCompatibleTextRendering = true;
			this.pLabel5.Click += new System.EventHandler(this.btnBasicData_Click);
			this.pLabel5.MouseEnter += new System.EventHandler(this.Tab_MouseEnter);
			this.pLabel5.MouseLeave += new System.EventHandler(this.Tab_MouseLeave);
			// 
			// btnHistory
			// 
			this.btnHistory.AutoSize = true;
			this.btnHistory.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHistory.ForeColor = System.Drawing.Color.Gainsboro;
			this.btnHistory.Int1 = 0;
			this.btnHistory.Location = new System.Drawing.Point(12, 111);
			this.btnHistory.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
			this.btnHistory.Name = "btnHistory";
			this.btnHistory.pText1 = "";
			this.btnHistory.pText2 = "";
			this.btnHistory.pText3 = "";
			this.btnHistory.Size = new System.Drawing.Size(43, 19);
			this.btnHistory.TabIndex = 12;
			this.btnHistory.Tag = "3";
			this.btnHistory.Text = "História";
			this.btnHistory.UseCompatibleTextRendering = true;
			this.btnHistory.Click += new System.EventHandler(this.btnBasicData_Click);
			this.btnHistory.MouseEnter += new System.EventHandler(this.Tab_MouseEnter);
			this.btnHistory.MouseLeave += new System.EventHandler(this.Tab_MouseLeave);
			// 
			// tcMain
			// 
			this.tcMain.Controls.Add(this.tpTasks);
			this.tcMain.Controls.Add(this.tpDescription);
			this.tcMain.Controls.Add(this.tpComments);
			this.tcMain.Controls.Add(this.tpHistory);
			this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcMain.Location = new System.Drawing.Point(0, 0);
			this.tcMain.Name = "tcMain";
			this.tcMain.SelectedIndex = 0;
			this.tcMain.Size = new System.Drawing.Size(639, 479);
			this.tcMain.TabIndex = 1;
			this.tcMain.TabStop = false;
			// 
			// tpTasks
			// 
			this.tpTasks.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tpTasks.Controls.Add(this.pPanel4);
			this.tpTasks.Location = new System.Drawing.Point(4, 24);
			this.tpTasks.Name = "tpTasks";
			this.tpTasks.Size = new System.Drawing.Size(631, 451);
			this.tpTasks.TabIndex = 2;
			this.tpTasks.Text = "Dátum";
			// 
			// pPanel4
			// 
			this.pPanel4.Controls.Add(this.pLabel7);
			this.pPanel4.Controls.Add(this.pPanel2);
			this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel4.Location = new System.Drawing.Point(0, 0);
			this.pPanel4.Name = "pPanel4";
			this.pPanel4.Size = new System.Drawing.Size(631, 451);
			this.pPanel4.TabIndex = 12;
			// 
			// pLabel7
			// 
			this.pLabel7.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pLabel7.ForeColor = System.Drawing.Color.SteelBlue;
			this.pLabel7.Int1 = 0;
			this.pLabel7.Location = new System.Drawing.Point(12, 7);
			this.pLabel7.Name = "pLabel7";
			this.pLabel7.pText1 = "";
			this.pLabel7.pText2 = "";
			this.pLabel7.pText3 = "";
			this.pLabel7.Size = new System.Drawing.Size(157, 20);
			this.pLabel7.TabIndex = 28;
			this.pLabel7.Text = "Dátum";
			this.pLabel7.UseCompatibleTextRendering = true;
			// 
			// pPanel2
			// 
			this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pPanel2.Controls.Add(this.dgTasks);
			this.pPanel2.Controls.Add(this.pPanel5);
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel2.Location = new System.Drawing.Point(5, 30);
			this.pPanel2.Name = "pPanel2";
			this.pPanel2.Size = new System.Drawing.Size(621, 418);
			this.pPanel2.TabIndex = 30;
			// 
			// dgTasks
			// 
			this.dgTasks.AllowUserToAddRows = false;
			this.dgTasks.AllowUserToDeleteRows = false;
			this.dgTasks.AllowUserToResizeRows = false;
			this.dgTasks.BackgroundColor = System.Drawing.Color.White;
			this.dgTasks.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgTasks.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgTasks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgTasks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgTasks.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgTasks.DisplayBlobRectangle = true;
			this.dgTasks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgTasks.GridSettings = this.grsWhiteWhite;
			this.dgTasks.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgTasks.HiddenFields")));
			this.dgTasks.Language = null;
			this.dgTasks.Location = new System.Drawing.Point(0, 0);
			this.dgTasks.MenuImageList = null;
			this.dgTasks.MultiSelect = false;
			this.dgTasks.Name = "dgTasks";
			this.dgTasks.NoOrderFields = null;
			this.dgTasks.OrderingColumnDiffColor = false;
			this.dgTasks.ReadOnly = true;
			this.dgTasks.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgTasks.RowTemplate.Height = 30;
			this.dgTasks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgTasks.ShowChecks = false;
			this.dgTasks.ShowColProp = true;
			this.dgTasks.ShowExport = true;
			this.dgTasks.ShowZeros = true;
			this.dgTasks.Size = new System.Drawing.Size(621, 390);
			this.dgTasks.TabIndex = 26;
			this.dgTasks.WrapTitle = false;
			this.dgTasks.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dg_OnMenuPropChangeClick);
			// 
			// pPanel5
			// 
			this.pPanel5.Controls.Add(this.tableLayoutPanel1);
			this.pPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel5.Location = new System.Drawing.Point(0, 390);
			this.pPanel5.Name = "pPanel5";
			this.pPanel5.Padding = new System.Windows.Forms.Padding(3);
			this.pPanel5.Size = new System.Drawing.Size(621, 28);
			this.pPanel5.TabIndex = 25;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.pPanel6, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblCT, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.pPanel9, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.pLabel1, 2, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(615, 22);
			this.tableLayoutPanel1.TabIndex = 24;
			// 
			// pPanel6
			// 
			this.pPanel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
			this.pPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel6.Location = new System.Drawing.Point(189, 3);
			this.pPanel6.Name = "pPanel6";
			this.pPanel6.Size = new System.Drawing.Size(14, 16);
			this.pPanel6.TabIndex = 25;
			// 
			// lblCT
			// 
			this.lblCT.AutoSize = true;
			this.lblCT.Int1 = 0;
			this.lblCT.Location = new System.Drawing.Point(3, 0);
			this.lblCT.Name = "lblCT";
			this.lblCT.pText1 = "";
			this.lblCT.pText2 = "";
			this.lblCT.pText3 = "";
			this.lblCT.Size = new System.Drawing.Size(79, 19);
			this.lblCT.TabIndex = 22;
			this.lblCT.Text = "Beküldőtípus";
			this.lblCT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCT.UseCompatibleTextRendering = true;
			// 
			// pPanel9
			// 
			this.pPanel9.BackColor = System.Drawing.Color.MistyRose;
			this.pPanel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel9.Location = new System.Drawing.Point(88, 3);
			this.pPanel9.Name = "pPanel9";
			this.pPanel9.Size = new System.Drawing.Size(14, 16);
			this.pPanel9.TabIndex = 21;
			// 
			// pLabel1
			// 
			this.pLabel1.AutoSize = true;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(108, 0);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(75, 19);
			this.pLabel1.TabIndex = 23;
			this.pLabel1.Text = "Roko-könyv";
			this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// tpDescription
			// 
			this.tpDescription.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tpDescription.Controls.Add(this.rtbDescription);
			this.tpDescription.Controls.Add(this.pLabel2);
			this.tpDescription.Location = new System.Drawing.Point(4, 24);
			this.tpDescription.Name = "tpDescription";
			this.tpDescription.Size = new System.Drawing.Size(631, 451);
			this.tpDescription.TabIndex = 1;
			this.tpDescription.Tag = "True";
			this.tpDescription.Text = "Leírás";
			// 
			// rtbDescription
			// 
			this.rtbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rtbDescription.DrawBorder = true;
			this.rtbDescription.Enabled = false;
			this.rtbDescription.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.rtbDescription.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.rtbDescription.Location = new System.Drawing.Point(5, 30);
			this.rtbDescription.Name = "rtbDescription";
			this.rtbDescription.Padding = new System.Windows.Forms.Padding(1);
			this.rtbDescription.ReadOnly = true;
			this.rtbDescription.reBackColor = System.Drawing.Color.White;
			this.rtbDescription.Size = new System.Drawing.Size(618, 418);
			this.rtbDescription.TabIndex = 30;
			this.rtbDescription.WordWrap = true;
			// 
			// pLabel2
			// 
			this.pLabel2.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pLabel2.ForeColor = System.Drawing.Color.SteelBlue;
			this.pLabel2.Int1 = 0;
			this.pLabel2.Location = new System.Drawing.Point(5, 7);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.pText1 = "";
			this.pLabel2.pText2 = "";
			this.pLabel2.pText3 = "";
			this.pLabel2.Size = new System.Drawing.Size(157, 20);
			this.pLabel2.TabIndex = 29;
			this.pLabel2.Text = "Leírás mező";
			this.pLabel2.UseCompatibleTextRendering = true;
			// 
			// tpComments
			// 
			this.tpComments.Controls.Add(this.pPanel10);
			this.tpComments.Location = new System.Drawing.Point(4, 24);
			this.tpComments.Name = "tpComments";
			this.tpComments.Padding = new System.Windows.Forms.Padding(3);
			this.tpComments.Size = new System.Drawing.Size(631, 451);
			this.tpComments.TabIndex = 3;
			this.tpComments.Text = "Megjegyzés";
			this.tpComments.UseVisualStyleBackColor = true;
			// 
			// pPanel10
			// 
			this.pPanel10.Controls.Add(this.pLabel3);
			this.pPanel10.Controls.Add(this.pPanel11);
			this.pPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel10.Location = new System.Drawing.Point(3, 3);
			this.pPanel10.Name = "pPanel10";
			this.pPanel10.Size = new System.Drawing.Size(625, 445);
			this.pPanel10.TabIndex = 13;
			// 
			// pLabel3
			// 
			this.pLabel3.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pLabel3.ForeColor = System.Drawing.Color.SteelBlue;
			this.pLabel3.Int1 = 0;
			this.pLabel3.Location = new System.Drawing.Point(12, 7);
			this.pLabel3.Name = "pLabel3";
			this.pLabel3.pText1 = "";
			this.pLabel3.pText2 = "";
			this.pLabel3.pText3 = "";
			this.pLabel3.Size = new System.Drawing.Size(157, 20);
			this.pLabel3.TabIndex = 28;
			this.pLabel3.Text = "Megjegyzés";
			this.pLabel3.UseCompatibleTextRendering = true;
			// 
			// pPanel11
			// 
			this.pPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pPanel11.Controls.Add(this.dgComments);
			this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel11.Location = new System.Drawing.Point(5, 30);
			this.pPanel11.Name = "pPanel11";
			this.pPanel11.Size = new System.Drawing.Size(615, 412);
			this.pPanel11.TabIndex = 30;
			// 
			// dgComments
			// 
			this.dgComments.AllowUserToAddRows = false;
			this.dgComments.AllowUserToDeleteRows = false;
			this.dgComments.AllowUserToResizeRows = false;
			this.dgComments.BackgroundColor = System.Drawing.Color.White;
			this.dgComments.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgComments.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgComments.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dgComments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgComments.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgComments.DisplayBlobRectangle = true;
			this.dgComments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgComments.GridSettings = this.grsWhiteWhite;
			this.dgComments.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgComments.HiddenFields")));
			this.dgComments.Language = null;
			this.dgComments.Location = new System.Drawing.Point(0, 0);
			this.dgComments.MenuImageList = null;
			this.dgComments.MultiSelect = false;
			this.dgComments.Name = "dgComments";
			this.dgComments.NoOrderFields = null;
			this.dgComments.OrderingColumnDiffColor = false;
			this.dgComments.ReadOnly = true;
			this.dgComments.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgComments.RowTemplate.Height = 30;
			this.dgComments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgComments.ShowChecks = false;
			this.dgComments.ShowColProp = true;
			this.dgComments.ShowExport = true;
			this.dgComments.ShowZeros = true;
			this.dgComments.Size = new System.Drawing.Size(615, 412);
			this.dgComments.TabIndex = 26;
			this.dgComments.WrapTitle = false;
			this.dgComments.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dg_OnMenuPropChangeClick3);
			// 
			// tpHistory
			// 
			this.tpHistory.Controls.Add(this.pPanel12);
			this.tpHistory.Location = new System.Drawing.Point(4, 24);
			this.tpHistory.Name = "tpHistory";
			this.tpHistory.Padding = new System.Windows.Forms.Padding(3);
			this.tpHistory.Size = new System.Drawing.Size(631, 451);
			this.tpHistory.TabIndex = 4;
			this.tpHistory.Text = "História";
			this.tpHistory.UseVisualStyleBackColor = true;
			// 
			// pPanel12
			// 
			this.pPanel12.Controls.Add(this.pLabel4);
			this.pPanel12.Controls.Add(this.pPanel13);
			this.pPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel12.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel12.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel12.Location = new System.Drawing.Point(3, 3);
			this.pPanel12.Name = "pPanel12";
			this.pPanel12.Size = new System.Drawing.Size(625, 445);
			this.pPanel12.TabIndex = 13;
			// 
			// pLabel4
			// 
			this.pLabel4.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pLabel4.ForeColor = System.Drawing.Color.SteelBlue;
			this.pLabel4.Int1 = 0;
			this.pLabel4.Location = new System.Drawing.Point(12, 7);
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.pText1 = "";
			this.pLabel4.pText2 = "";
			this.pLabel4.pText3 = "";
			this.pLabel4.Size = new System.Drawing.Size(157, 20);
			this.pLabel4.TabIndex = 28;
			this.pLabel4.Text = "História";
			this.pLabel4.UseCompatibleTextRendering = true;
			// 
			// pPanel13
			// 
			this.pPanel13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pPanel13.Controls.Add(this.dgMindenNaponyiak);
			this.pPanel13.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel13.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel13.Location = new System.Drawing.Point(5, 30);
			this.pPanel13.Name = "pPanel13";
			this.pPanel13.Size = new System.Drawing.Size(615, 412);
			this.pPanel13.TabIndex = 30;
			// 
			// dgMindenNaponyiak
			// 
			this.dgMindenNaponyiak.AllowUserToAddRows = false;
			this.dgMindenNaponyiak.AllowUserToDeleteRows = false;
			this.dgMindenNaponyiak.AllowUserToResizeRows = false;
			this.dgMindenNaponyiak.BackgroundColor = System.Drawing.Color.White;
			this.dgMindenNaponyiak.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgMindenNaponyiak.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgMindenNaponyiak.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dgMindenNaponyiak.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgMindenNaponyiak.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgMindenNaponyiak.DisplayBlobRectangle = true;
			this.dgMindenNaponyiak.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMindenNaponyiak.GridSettings = this.grsWhiteWhite;
			this.dgMindenNaponyiak.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgMindenNaponyiak.HiddenFields")));
			this.dgMindenNaponyiak.Language = null;
			this.dgMindenNaponyiak.Location = new System.Drawing.Point(0, 0);
			this.dgMindenNaponyiak.MenuImageList = null;
			this.dgMindenNaponyiak.MultiSelect = false;
			this.dgMindenNaponyiak.Name = "dgMindenNaponyiak";
			this.dgMindenNaponyiak.NoOrderFields = null;
			this.dgMindenNaponyiak.OrderingColumnDiffColor = false;
			this.dgMindenNaponyiak.ReadOnly = true;
			this.dgMindenNaponyiak.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgMindenNaponyiak.RowTemplate.Height = 30;
			this.dgMindenNaponyiak.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgMindenNaponyiak.ShowChecks = false;
			this.dgMindenNaponyiak.ShowColProp = true;
			this.dgMindenNaponyiak.ShowExport = true;
			this.dgMindenNaponyiak.ShowZeros = true;
			this.dgMindenNaponyiak.Size = new System.Drawing.Size(615, 412);
			this.dgMindenNaponyiak.TabIndex = 26;
			this.dgMindenNaponyiak.WrapTitle = false;
			this.dgMindenNaponyiak.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dg_OnMenuPropChangeClick5);
			this.dgMindenNaponyiak.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMindenNaponyiak_CellDoubleClick);
			// 
			// DlgTasksBig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(839, 516);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "DlgTasksBig";
			this.SaveSettings = true;
			this.Text = "Dátum";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgSymbols_FormClosing);
			this.Load += new System.EventHandler(this.DlgAreas_Load);
			this.pnlLeftMenu.ResumeLayout(false);
			this.pnlLeftMenu.PerformLayout();
			this.pnlCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.tcMain.ResumeLayout(false);
			this.tpTasks.ResumeLayout(false);
			this.pPanel4.ResumeLayout(false);
			this.pPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgTasks)).EndInit();
			this.pPanel5.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tpDescription.ResumeLayout(false);
			this.tpComments.ResumeLayout(false);
			this.pPanel10.ResumeLayout(false);
			this.pPanel11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgComments)).EndInit();
			this.tpHistory.ResumeLayout(false);
			this.pPanel12.ResumeLayout(false);
			this.pPanel13.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgMindenNaponyiak)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
					
		}
	}
