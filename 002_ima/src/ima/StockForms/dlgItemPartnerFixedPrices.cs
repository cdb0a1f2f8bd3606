/*
 * Shows the fixed prices that a view holds for one item and partner pair in a read-only grid, with
 * add, delete and refresh actions. Setup must run first: it stores both IDs, which every later
 * FillGrid query filters on. Each action that can change data ends by calling FillGrid again,
 * which reloads the grid, tries to restore the current row and resets the toolbar buttons from the
 * page rights.
 */
using System;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Repository;
using pComponents;

namespace ima.StockForms
{
	public class dlgItemPartnerFixedPrices : Repository.dlgBase
	{
		pToolStrip ToolStrip1;
      private System.Windows.Forms.ToolStripButton btnAdd;
      private System.Windows.Forms.ToolStripButton btnEdit;
      private System.Windows.Forms.ToolStripButton btnDel;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
      private System.Windows.Forms.ToolStripButton btnRefresh;
		pDBGridViewSpecial_Ima2 dbGrid1;

      /// <summary>
      /// Both IDs stay -1 until Setup runs, so any query made before that filters on -1.
      /// </summary>
      int _ItemID = -1;
      int _PartnerID = -1;
		
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Default Constructor
		/// </summary>
		public dlgItemPartnerFixedPrices()
		{

			InitializeComponent();
         dbGrid1.Language = pLanguageClass.lngMain;
         pLanguageClass.lngMain.TranslateOneToolStripNew(ToolStrip1);
         // Prices in the grid are shown with four decimal places.
         dbGrid1.GridSettings.DecimalPlaces = 4;
		}
		///==========================================================================================

      public int Setup(int ItemID, int PartnerID)
      {
         // The IDs are stored before the try block, so they stay set even if the first fill
         // throws.
         _ItemID = ItemID; _PartnerID = PartnerID;
         try
         {
            // Passing -1 loads the grid without moving to any row. A return of 0 means the fill
            // did not throw, and -1 means it did and was logged; a failed query only logs and
            // still returns 0.
            FillGrid(-1);
            return 0;
         }
         catch (Exception E)
         {
            FileUtils.WriteInLogIMA("S_P->[DLG_ITEM_NO_SYNCHRO_LIST].Setup() Error:" + E.Message);
            return -1;
         }
      }
		///==========================================================================================

      private void FillGrid(int pos)
      {
         // Both IDs are ints, so the query text is built from their digits.
         TDataSetStruct ds = DBUtils.GetDataSet(
                 "SELECT * FROM vItemPartnerFixedPrices WHERE ItemID = " + _ItemID.ToString() +
                 " AND PartnerID = " + _PartnerID.ToString());
         if(ds.BasePackage.Result == 0)
         {
            dbGrid1.Setup(ds.dataSet, "vItemPartnerFixedPrices", GV.gv.UserData.HeadersMultiline);
            // These column widths are set after every Setup of the grid.
            dbGrid1.Columns["ValDateField"].Width = 150;
            dbGrid1.Columns["WhType"].Width = 150;
            dbGrid1.Columns["Price"].Width = 75;
            // A position of -1 skips Locate, as on the first load.
            if (pos != -1)
               dbGrid1.Locate("vItemPartnerFixedPrices", pos);
         }
         else
            FileUtils.WriteInLogIMA("dlgItemPartnerFixedPrice.FillGrid error:" + ds.BasePackage.LogMessage);

         // The buttons are reset even when the query fails, and then the row count comes from the
         // rows still in the grid.
         btnAdd.Enabled = GV.gv.pageRight.canInsert;
         // Edit and delete also need at least one row, so an empty grid leaves them disabled.
         btnEdit.Enabled = GV.gv.pageRight.canEdit && dbGrid1.Rows.Count > 0;
         btnDel.Enabled = GV.gv.pageRight.canDelete && dbGrid1.Rows.Count > 0;
      }

      private void btnRefresh_Click(object sender, EventArgs e)
      {
         FillGrid(dbGrid1.CurrentID);
      }

      private void btnDel_Click(object sender, EventArgs e)
      {
         DBUtils.DeleteRecord("ITM_PartnerFixedPrices", "vItemPartnerFixedPrices", dbGrid1.CurrentID, true, true, true);
         // CurrentID is read after the delete and before the reload, then passed on as the row to
         // locate.
         FillGrid(dbGrid1.CurrentID);
      }

      private void btnAdd_Click(object sender, EventArgs e)
      {
         dlgItemNoSynchro dlg = new dlgItemNoSynchro();
         try
         {
            if (dlg.Setup(_ItemID, _PartnerID) == 0)
            {
               if (dlg.ShowDialog() == DialogResult.OK)
               {
                  // The grid is reloaded only when the child dialog closes with OK.
                  FillGrid(dbGrid1.CurrentID);
               }
            }
            else
               Functions.ShowInsertError();
            // повторное прочтение грида на случай измениния каких либо данных
         }
         catch (Exception E)
         {
            gf.pMessage("Error while adding a record", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
            FileUtils.WriteInLogIMA("dlgItemPartnerFixedPrices.btnAdd_Click error:" + E.Message);
         }
         finally
         {
            // The child dialog is disposed on every path, including a failed Setup or an
            // exception.
            dlg.Dispose();
         }
      }

      private void btnOK_Click(object sender, EventArgs e)
      {
         DialogResult = DialogResult.OK;
      }
		

		///==========================================================================================

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgItemPartnerFixedPrices));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         this.ToolStrip1 = new pComponents.pToolStrip();
         this.btnAdd = new System.Windows.Forms.ToolStripButton();
         this.btnEdit = new System.Windows.Forms.ToolStripButton();
         this.btnDel = new System.Windows.Forms.ToolStripButton();
         this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
         this.btnRefresh = new System.Windows.Forms.ToolStripButton();
         this.dbGrid1 = new pComponents.pDBGridViewSpecial_Ima2();
         this.pPanel1.SuspendLayout();
         this.pPanel3.SuspendLayout();
         this.ToolStrip1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dbGrid1)).BeginInit();
         this.SuspendLayout();
         // 
         // pPanel1
         // 
         this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
         this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
         this.imlGridMenu.Images.SetKeyName(0, "Page_Copy.PNG");
         this.imlGridMenu.Images.SetKeyName(1, "page_go.png");
         this.imlGridMenu.Images.SetKeyName(2, "Table_Relationship.png");
         this.imlGridMenu.Images.SetKeyName(3, "Excel.png");
         this.imlGridMenu.Images.SetKeyName(4, "Explore.PNG");
         // 
         // ToolStrip1
         // 
         this.ToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
         this.ToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
         this.ToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
         this.ToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
         this.ToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
         this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDel,
            this.toolStripSeparator1,
            this.btnRefresh});
         this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
         this.ToolStrip1.Name = "ToolStrip1";
         this.ToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
         this.ToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
         this.ToolStrip1.Size = new System.Drawing.Size(668, 31);
         this.ToolStrip1.TabIndex = 6;
         this.ToolStrip1.Text = "pToolStrip1";
         // 
         // btnAdd
         // 
         this.btnAdd.Image = global::ima.Properties.Resources.document_add;
         this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.btnAdd.Name = "btnAdd";
         this.btnAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
         this.btnAdd.Size = new System.Drawing.Size(71, 20);
         this.btnAdd.Text = "[00385]";
         this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
         // 
         // btnEdit
         // 
         this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
         this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.btnEdit.Name = "btnEdit";
         this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
         this.btnEdit.Size = new System.Drawing.Size(67, 20);
         this.btnEdit.Text = "[00782]";
         this.btnEdit.Visible = false;
         // 
         // btnDel
         // 
         this.btnDel.Image = global::ima.Properties.Resources.document_delete;
         this.btnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.btnDel.Name = "btnDel";
         this.btnDel.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
         this.btnDel.Size = new System.Drawing.Size(80, 20);
         this.btnDel.Text = "[00179]";
         this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
         // 
         // toolStripSeparator1
         // 
         this.toolStripSeparator1.Name = "toolStripSeparator1";
         this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
         // 
         // btnRefresh
         // 
         this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
         this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.btnRefresh.Name = "btnRefresh";
         this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
         this.btnRefresh.Size = new System.Drawing.Size(86, 20);
         this.btnRefresh.Text = "[00387]";
         this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
         // 
         // dbGrid1
         // 
         this.dbGrid1.AllowUserToAddRows = false;
         this.dbGrid1.AllowUserToDeleteRows = false;
         this.dbGrid1.BackgroundColor = System.Drawing.Color.Silver;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F);
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dbGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         this.dbGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 8F);
         dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dbGrid1.DefaultCellStyle = dataGridViewCellStyle2;
         this.dbGrid1.DisplayBlobRectangle = true;
         this.dbGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.dbGrid1.GridSettings = grs;
         this.dbGrid1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbGrid1.HiddenFields")));
         this.dbGrid1.HideFieldsSetAsHidden = true;
         this.dbGrid1.Language = null;
         this.dbGrid1.Location = new System.Drawing.Point(0, 31);
         this.dbGrid1.MenuImageList = null;
         this.dbGrid1.MultiSelect = false;
         this.dbGrid1.Name = "dbGrid1";
         this.dbGrid1.NoOrderFields = null;
         this.dbGrid1.OrderingColumnDiffColor = true;
         this.dbGrid1.ReadOnly = true;
         this.dbGrid1.RowTemplate.Height = 17;
         this.dbGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dbGrid1.ShowChecks = false;
         this.dbGrid1.ShowColProp = true;
         this.dbGrid1.ShowExport = true;
         this.dbGrid1.ShowZeros = true;
         this.dbGrid1.Size = new System.Drawing.Size(668, 416);
         this.dbGrid1.StandardTab = true;
         this.dbGrid1.TabIndex = 8;
         this.dbGrid1.WrapTitle = false;
         // 
         // dlgItemPartnerFixedPrices
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(668, 483);
         this.ControlBox = true;
         this.Controls.Add(this.dbGrid1);
         this.Controls.Add(this.ToolStrip1);
         this.Name = "dlgItemPartnerFixedPrices";
         this.Text = "dlgItemPartnerFixedPrices";
         this.Controls.SetChildIndex(this.pPanel1, 0);
         this.Controls.SetChildIndex(this.ToolStrip1, 0);
         this.Controls.SetChildIndex(this.dbGrid1, 0);
         this.pPanel1.ResumeLayout(false);
         this.pPanel3.ResumeLayout(false);
         this.ToolStrip1.ResumeLayout(false);
         this.ToolStrip1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dbGrid1)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

		}
		#endregion
	}
}
