/*
 * A dialog for building a print list: the user picks rows in the item browser on the left, copies
 * them into an in-memory table shown in the right grid, removes unwanted ones, and prints the list
 * through a FastReport template. Setup must run before the form loads, because Load binds the grid
 * to dsSelectedItems and Add writes into dtSelectedItems. Rows are keyed by a running ID rather
 * than ItemID, so the same item can be added twice and each copy removed on its own.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using FastReport;

namespace ima
{
	public class dlgSelectMoreItems : Repository.dlgBase
	{
		public ucItems ucItems1;
		pComponents.pPanel pPanel2;
        pComponents.pDBGridViewSpecial_Ima2 dbgrd;
        pComponents.pPanel pPanel4;
		pComponents.pToolStrip mnuMiddle;
		private System.Windows.Forms.ToolStripButton btnAdd;
        pComponents.pLabel pLabel1;
        private System.Windows.Forms.ToolStripButton btnRemove;
        public DataTable dtSelectedItems = null;
        public DataSet dsSelectedItems = null;
        /// <summary>
        /// Running key for added rows. It starts at 1, goes up once per added row and is never
        /// reset, so IDs stay unique even after removals.
        /// </summary>
        public int ID = 1;
        private pComponents.pTableLayoutPanel tableLayoutPanel1;
        private System.ComponentModel.IContainer components = null;

		public dlgSelectMoreItems()
		{
			InitializeComponent();
            dbgrd.Language = Utils.pLanguageClass.lngMain;
			Utils.pLanguageClass.lngMain.TranslateOneToolStrip(mnuMiddle);
		}

		void dlgSelectMoreItems_Load(object sender, EventArgs e)
		{
			ucItems1.Setup(GV.gv.UserData.UseItemGroups, false, this.Name, false);
			ucItems1.GetGroups(-1);
			// Multi-selection lets one Add click copy several items.
			ucItems1.grd.MultiSelect = true;
			if (GV.gv.UserData.ShowItemListByDefault)
				ucItems1.GetItems(-1, "");
            GetSelectedItems();
        }

        void btnOK_Click(object sender, EventArgs e) // Tlačítko Tisk
        {
            // The message is shown and refreshed so it paints before the template loads. It is
            // closed before the preview opens, and the finally block disposes it even if loading
            // throws.
            dlgLoadDataMsg d = new dlgLoadDataMsg();
			try 
			{
                d.Show();
                d.Refresh();
               
				FastReport.Report r = new FastReport.Report();
                r.Load(Functions.ReportPath() + "ItemSelectionPrint.frx");
               
                // The template must refer to the data under this name.
                r.RegisterData(dsSelectedItems, "dtSelectedItems");

                d.Close();
				PrintReports.StartReportWithOption(r, true, Control.ModifierKeys);
			}
			finally
			{
				d.Dispose();
			}

        }

        public void Setup()
        {
            dtSelectedItems = new DataTable();
            dtSelectedItems.Columns.Add("Název", typeof(string));
            dtSelectedItems.Columns.Add("Kód", typeof(string));
            DataColumn c1 = dtSelectedItems.Columns.Add("ItemID", typeof(int));
            DataColumn c2 = dtSelectedItems.Columns.Add("ID", typeof(int));
            dsSelectedItems = new DataSet();
            dsSelectedItems.Tables.Add(dtSelectedItems);

        }
        public void GetSelectedItems()
        {
            // Clearing the source first forces a full rebind, which is needed after btnRemove
            // swaps in a new table object.
            dbgrd.DataSource = null;
            dbgrd.Setup(dsSelectedItems, "ItemID", GV.gv.UserData.HeadersMultiline);
            dbgrd.Columns["Název"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        void btnAdd_Click(object sender, EventArgs e) //Přidat
        {
            if (ucItems1.grd.SelectedRows.Count < 1)
            {
                return;
            }
            foreach (DataGridViewRow r in ucItems1.grd.SelectedRows)
            {
                DataRow _r = dtSelectedItems.NewRow();
                dtSelectedItems.Rows.Add(_r);
                _r["Název"] = r.Cells["Název"].Value;
                _r["Kód"] = r.Cells["Kód"].Value;
                _r["ItemID"] = r.Cells["ItemID"].Value;
                // For example, after IDs 1 and 2 were used, selecting three rows gives them 3, 4
                // and 5.
                _r["ID"] = ID++;
            }
            GetSelectedItems();

        }

        void btnRemove_Click(object sender, EventArgs e)
        {
            if (dbgrd.SelectedRows.Count < 1) return;

            // The old table is dropped before the replacement is added, so the dataset only ever
            // holds the current table.
            dsSelectedItems.Tables.Clear();

            // The filter keeps the rows that are not selected. With IDs 1, 2 and 3 and row 2
            // selected, it becomes "ID not in (2)" and leaves rows 1 and 3.
            dtSelectedItems = new DataView(dtSelectedItems, "ID not in (" + Functions.GetSelectedIDString(dbgrd ,"ID") + ")", "", DataViewRowState.CurrentRows).ToTable();
            
            dsSelectedItems.Tables.Add(dtSelectedItems);

            GetSelectedItems();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectMoreItems));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ucItems1 = new ima.ucItems();
            this.pPanel2 = new pComponents.pPanel();
            this.dbgrd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel4 = new pComponents.pPanel();
            this.mnuMiddle = new pComponents.pToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnRemove = new System.Windows.Forms.ToolStripButton();
            this.pLabel1 = new pComponents.pLabel();
            this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgrd)).BeginInit();
            this.pPanel4.SuspendLayout();
            this.mnuMiddle.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 639);
            this.pPanel1.Size = new System.Drawing.Size(1149, 36);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Image = global::ima.Properties.Resources.Printer;
            this.btnOK.Location = new System.Drawing.Point(84, 4);
            this.btnOK.Size = new System.Drawing.Size(109, 28);
            this.btnOK.Text = "Tisk náhled";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::ima.Properties.Resources.check2;
            this.btnCancel.Location = new System.Drawing.Point(199, 4);
            this.btnCancel.Text = "Zavřít";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(846, 1);
            this.pPanel3.Size = new System.Drawing.Size(303, 35);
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
            // ucItems1
            // 
            this.ucItems1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucItems1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucItems1.Location = new System.Drawing.Point(3, 6);
            this.ucItems1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.ucItems1.Name = "ucItems1";
            this.ucItems1.Size = new System.Drawing.Size(732, 630);
            this.ucItems1.TabIndex = 0;
            this.ucItems1.WarehouseID = 0;
            // 
            // pPanel2
            // 
            this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel2.Controls.Add(this.dbgrd);
            this.pPanel2.Controls.Add(this.pPanel4);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(741, 3);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.pPanel2.Size = new System.Drawing.Size(405, 633);
            this.pPanel2.TabIndex = 2;
            // 
            // dbgrd
            // 
            this.dbgrd.AllowUserToAddRows = false;
            this.dbgrd.AllowUserToDeleteRows = false;
            this.dbgrd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbgrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgrd.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbgrd.DisplayBlobRectangle = true;
            this.dbgrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgrd.GridSettings = this.grs;
            this.dbgrd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgrd.HiddenFields")));
            this.dbgrd.HideFieldsSetAsHidden = true;
            this.dbgrd.Language = null;
            this.dbgrd.Location = new System.Drawing.Point(3, 57);
            this.dbgrd.MenuImageList = null;
            this.dbgrd.Name = "dbgrd";
            this.dbgrd.NoOrderFields = null;
            this.dbgrd.OrderingColumnDiffColor = true;
            this.dbgrd.ReadOnly = true;
            this.dbgrd.RowTemplate.Height = 17;
            this.dbgrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgrd.ShowChecks = false;
            this.dbgrd.ShowColProp = true;
            this.dbgrd.ShowExport = true;
            this.dbgrd.ShowZeros = true;
            this.dbgrd.Size = new System.Drawing.Size(399, 573);
            this.dbgrd.TabIndex = 7;
            this.dbgrd.WrapTitle = false;
            // 
            // pPanel4
            // 
            this.pPanel4.BackColor = System.Drawing.Color.SeaGreen;
            this.pPanel4.Controls.Add(this.mnuMiddle);
            this.pPanel4.Controls.Add(this.pLabel1);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(3, 3);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(399, 54);
            this.pPanel4.TabIndex = 0;
            // 
            // mnuMiddle
            // 
            this.mnuMiddle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mnuMiddle.GradientBegin = System.Drawing.Color.Gainsboro;
            this.mnuMiddle.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.mnuMiddle.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.mnuMiddle.GripMargin = new System.Windows.Forms.Padding(0);
            this.mnuMiddle.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mnuMiddle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnRemove});
            this.mnuMiddle.Location = new System.Drawing.Point(0, 23);
            this.mnuMiddle.Name = "mnuMiddle";
            this.mnuMiddle.Padding = new System.Windows.Forms.Padding(1);
            this.mnuMiddle.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.mnuMiddle.Size = new System.Drawing.Size(399, 31);
            this.mnuMiddle.TabIndex = 26;
            this.mnuMiddle.Text = "mnuMiddle";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::ima.Properties.Resources.document_add;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(20, 3, 0, 3);
            this.btnAdd.Size = new System.Drawing.Size(147, 26);
            this.btnAdd.Text = "Přidat označené";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Image = global::ima.Properties.Resources.document_delete;
            this.btnRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Padding = new System.Windows.Forms.Padding(20, 3, 0, 3);
            this.btnRemove.Size = new System.Drawing.Size(90, 26);
            this.btnRemove.Text = "Odebrat";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // pLabel1
            // 
            this.pLabel1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel1.ForeColor = System.Drawing.Color.White;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(3, 4);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(223, 17);
            this.pLabel1.TabIndex = 13;
            this.pLabel1.Text = "Přidání  vybraných pohybů do tisku";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.71429F));
            this.tableLayoutPanel1.Controls.Add(this.ucItems1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pPanel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1149, 639);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // dlgSelectMoreItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1149, 675);
            this.ControlBox = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSelectMoreItems";
            this.SaveSettings = true;
            this.Text = "Přidání vybraných pohybů do tisku";
            this.Load += new System.EventHandler(this.dlgSelectMoreItems_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgrd)).EndInit();
            this.pPanel4.ResumeLayout(false);
            this.pPanel4.PerformLayout();
            this.mnuMiddle.ResumeLayout(false);
            this.mnuMiddle.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
