/*
 * A dialog that lists records tied to one sh or ph id in a grid, and lets the user add entries
 * through dlgInvoiceReval or delete the selected row. Callers must call Setup after construction.
 * Setup stores the invoice context, which is the ids, currency, rate, partner data and invoice
 * number, and then performs the first load. The New button passes that same context on to the
 * child dialog. Both New and Delete reload the grid afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public partial class dlgInvoiceRevalList : Repository.dlgBase
	{
		private pComponents.pToolStrip tbTool;
        private ToolStripButton btnNewItem;
        private ToolStripButton btnDelete;
		private pComponents.pDBGridViewSpecial_Ima2 g;
		/// <summary>
		/// The value -1 means unset. ReloadData filters by shID whenever it is not -1, and falls
		/// back to phID otherwise.
		/// </summary>
		private int shID = -1;
		private int phID = -1;
		private int currID = -1;
		private decimal exchRate = 1;
		private string currencyNameBank = "";
		private int partnerGlaID = -1;
		private string invoiceNo = "";
		private int partnerID = -1;
        private System.ComponentModel.IContainer components = null;

		#region Base Form
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion 

		public dlgInvoiceRevalList()
		{
            InitializeComponent();

            // This runs after InitializeComponent because the designer code assigns g.Language =
            // null.
            g.Language = Utils.pLanguageClass.lngMain;

            pLanguageClass.lngMain.TranslateOneToolStripNew(tbTool);
        }

        // build screen
        //
        public int Setup(int shID, int phID, int currID, string currencyNameBank, decimal exchRateInvoice, 
            int partnerGlaID, string invoiceNo, int partnerID)
        {
            // These values are kept for the dialog's lifetime so that ReloadData and the child
            // dialog opened by New can reuse them.
            this.shID = shID;
            this.phID = phID;
            this.currID = currID;
            this.partnerGlaID = partnerGlaID;
            this.exchRate = exchRateInvoice;
            this.invoiceNo = invoiceNo;
            this.currencyNameBank = currencyNameBank;
            this.partnerID = partnerID;

            // Returns 0 on success. Returns -1 if the load reports failure or throws; an
            // exception's message is logged first.
            try
            {
                if (!ReloadData(-1))
                    return -1;

                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA(A.Get(2319471) + e.Message);
                return -1;
            }
        }

        private bool ReloadData(int loadPhID)
        {
            // The filter fragment is nested inside an outer query together with the main database
            // name.
            string selectSql = string.Format(A.Get(2319540), shID);
            if (shID == -1)
                selectSql = string.Format(A.Get(2319597), phID);

            string sql = string.Format(A.Get(2319654), selectSql, GV.gv.IMA_MainDBName);

            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            // A non-zero result is logged, and the grid keeps whatever it showed before.
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(ds.BasePackage.LogMessage);
                return false;
            }

            g.Setup(ds.dataSet, A.Get(187054), GV.gv.UserData.HeadersMultiline);

            g.Columns[A.Get(1333835)].Width = 150;
            g.Columns[A.Get(29075)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // A value of -1 skips locating, so the grid's default position is kept.
            if (loadPhID != -1)
                g.Locate(A.Get(187054), loadPhID);
            
            return true;
        }

        private void btnNewItem_Click(object sender, EventArgs e)
        {
            dlgInvoiceReval returnDlg = new dlgInvoiceReval();
            returnDlg.Setup(-1, shID, phID, currID, currencyNameBank, exchRate, 
                partnerGlaID, invoiceNo, partnerID);

            DialogResult result = returnDlg.ShowDialog();
            if (returnDlg.DialogResult == DialogResult.OK)
            {
                // A reload happens only when the child dialog closes with OK.
                ReloadData(returnDlg.RecID); // vracia PHid pre pripadny lokator
            }
            returnDlg.Dispose();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int result = DBUtils.DeleteRecord(A.Get(372517), A.Get(187054), g.CurrentID);
            TTransactionStruct transaction = DBUtils.BeginTransaction();

            // After the delete, the remaining amount is recalculated for whichever id is set,
            // before the commit and the reload without a locator.
            if (shID != -1)
                Equalization.UpdateSHRemainingAmount(shID);

            if (phID != -1)
                Equalization.UpdatePHRemainingAmount(phID);

            DBUtils.Commit(A.Get(2320466));
            ReloadData(-1);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgInvoiceRevalList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbTool = new pComponents.pToolStrip();
            this.btnNewItem = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.g = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tbTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Size = new System.Drawing.Size(835, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Zavrieť";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(635, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "changes24.gif");
            this.imlGridMenu.Images.SetKeyName(1, "find24.gif");
            this.imlGridMenu.Images.SetKeyName(2, "delete24.gif");
            this.imlGridMenu.Images.SetKeyName(3, "alerts24.gif");
            this.imlGridMenu.Images.SetKeyName(4, "sectionsettings24.gif");
            // 
            // tbTool
            // 
            this.tbTool.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tbTool.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tbTool.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tbTool.GripMargin = new System.Windows.Forms.Padding(0);
            this.tbTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewItem,
            this.btnDelete});
            this.tbTool.Location = new System.Drawing.Point(0, 0);
            this.tbTool.Name = "tbTool";
            this.tbTool.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tbTool.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tbTool.Size = new System.Drawing.Size(835, 31);
            this.tbTool.TabIndex = 5;
            this.tbTool.Text = "pToolStrip1";
            // 
            // btnNewItem
            // 
            this.btnNewItem.Image = ((System.Drawing.Image)(resources.GetObject("btnNewItem.Image")));
            this.btnNewItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewItem.Name = "btnNewItem";
            this.btnNewItem.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnNewItem.Size = new System.Drawing.Size(71, 20);
            this.btnNewItem.Text = "Nový";
            this.btnNewItem.Click += new System.EventHandler(this.btnNewItem_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDelete.Size = new System.Drawing.Size(80, 20);
            this.btnDelete.Text = "Zmazať";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // g
            // 
            this.g.AllowUserToAddRows = false;
            this.g.AllowUserToDeleteRows = false;
            this.g.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.g.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.g.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.g.DefaultCellStyle = dataGridViewCellStyle2;
            this.g.DisplayBlobRectangle = true;
            this.g.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g.GridSettings = this.grs;
            this.g.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("g.HiddenFields")));
            this.g.HideFieldsSetAsHidden = false;
            this.g.Language = null;
            this.g.Location = new System.Drawing.Point(0, 31);
            this.g.MenuImageList = null;
            this.g.MultiSelect = false;
            this.g.Name = "g";
            this.g.NoOrderFields = "";
            this.g.OrderingColumnDiffColor = false;
            this.g.ReadOnly = true;
            this.g.RowHeadersWidth = 25;
            this.g.RowTemplate.Height = 17;
            this.g.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.g.ShowChecks = false;
            this.g.ShowColProp = false;
            this.g.ShowExport = true;
            this.g.ShowZeros = false;
            this.g.Size = new System.Drawing.Size(835, 416);
            this.g.TabIndex = 8;
            this.g.WrapTitle = false;
            // 
            // dlgInvoiceRevalList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 483);
            this.ControlBox = true;
            this.Controls.Add(this.g);
            this.Controls.Add(this.tbTool);
            this.Name = "dlgInvoiceRevalList";
            this.Text = "Úhrady v ostatných menách";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tbTool, 0);
            this.Controls.SetChildIndex(this.g, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tbTool.ResumeLayout(false);
            this.tbTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
