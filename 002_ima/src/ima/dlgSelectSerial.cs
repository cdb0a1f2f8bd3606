/*
 * Lists the material stock items linked to a given ID in a read-only grid that selects whole rows,
 * one at a time, and confirms the choice with OK. Setup runs the query, rewrites each serial into
 * its long stock code, and binds the rows to the grid. OK is enabled only when at least one row
 * came back.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace ima
{
	public class dlgSelectSerial : Repository.dlgBase
    {
        private pComponents.pPanel pnlMain;
        /// <summary>
        /// Public, so code outside the dialog can reach the grid.
        /// </summary>
        public pComponents.pDBGridViewSpecial_Ima2 grd;

        /// <summary>
        /// Set by Setup; the query uses it both as a melt ID and as a stock header ID.
        /// </summary>
        private int itemID = -1;

		private System.ComponentModel.IContainer components = null;

		public dlgSelectSerial()
		{
			InitializeComponent();
            grd.Language = global::Utils.pLanguageClass.lngMain;
		}

        public void Setup(int itemID)
        {
            this.itemID = itemID;
            
            // Both branches keep work type 7 items that the item with this ID was issued from; one
            // branch matches ssc_melt and the other ssc_mainMelt. UNION removes a row that matches
            // both.
            string strSql = string.Format(
@"select ssc_ID as item_id, ssc_stockIndex as item_Code_Serial 
from tbx_workorder_stockHeader
where ssc_worktype = 7 AND ssc_melt = {0} and ssc_ID in (
	select ssc_IssuedFromStockItemID 
	from tbx_workorder_stockHeader
	where ssc_ID = 
	{0})
	union 
	select ssc_ID as item_id, ssc_stockIndex as item_Code_Serial 
from tbx_workorder_stockHeader
where ssc_worktype = 7 AND ssc_mainMelt = {0} and ssc_ID in (
	select ssc_IssuedFromStockItemID 
	from tbx_workorder_stockHeader
	where ssc_ID = 
	{0})",
                        this.itemID);


            global::Utils.Definitions.TDataSetStruct dsStruct = DatabaseUtils.DBUtils.GetDataSet(strSql);
            if (dsStruct.BasePackage.Result != (int)pCommon.Enums.Rslt.Ok)
            {
                FileUtils.WriteInLogIMA(hn.Error.FunctionExitedWithError_ + dsStruct.BasePackage.LogMessage);
                // On failure the grid is left unbound and the OK button keeps its current state.
                return;
            }

            // The numeric stock index in each row is replaced in place by the long material code
            // before binding, so the grid shows the formatted code.
            foreach (DataRow dr in dsStruct.dataSet.Tables[0].Rows)
             {
                ((DataRow)dr)["item_Code_Serial"] = Utils.gf.GetLongStockCode((int)GV.productType.Material, Convert.ToInt32(dr["item_Code_Serial"]));
             }//foreach (DataRow dr in dsStruct.dataSet.Tables[0].Rows)

            grd.Setup(dsStruct.dataSet, "item_Code_Serial", GV.gv.UserData.HeadersMultiline);
            
            // The stock_code column is resized only if the grid has one.
            if (grd.Columns["stock_code"] != null)
                grd.Columns["stock_code"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grd.Columns["item_Code_Serial"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            
            btnOK.Enabled = grd.RowCount > 0;
		}




        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the dialog when it is shown modally, and the caller
            // receives OK.
            this.DialogResult = DialogResult.OK;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectSerial));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new pComponents.pPanel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "newspaper_Portrait.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Letter_File.ico");
            this.imlGridMenu.Images.SetKeyName(2, "Database.ico");
            this.imlGridMenu.Images.SetKeyName(3, "HTML.ico");
            this.imlGridMenu.Images.SetKeyName(4, "HTML3.ico");
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.grd);
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(668, 446);
            this.pnlMain.TabIndex = 1;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle4;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridSettings = this.grs;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(0, 0);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = null;
            this.grd.OrderingColumnDiffColor = true;
            this.grd.ReadOnly = true;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(668, 446);
            this.grd.TabIndex = 7;
            this.grd.WrapTitle = false;
            // 
            // dlgSelectSerial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.Name = "dlgSelectSerial";
            this.Text = "V MH boli vyrobené tieto utvary";
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
