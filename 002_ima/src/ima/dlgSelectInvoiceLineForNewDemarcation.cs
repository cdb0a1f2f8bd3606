/*
 * Shows, in a read-only, single-row-select grid, the rows of
 * ara_getpattinginvoicelinedemarcationvalues for a given shid or, failing that, phid. OK only sets
 * DialogResult, and the grid is public, so the caller reads the chosen row from it. Setup must be
 * called before showing, since it both loads the data and sizes the ItemName column.
 */
using System;
using Repository;
using DatabaseUtils;
using System.Windows.Forms;
using pComponents;

namespace ima
{
    public class dlgSelectInvoiceLineForNewDemarcation : dlgBase
    {
        public pDBGridViewSpecial_Ima2 grdLinesNew;
        public int SHID = -1;
        public int PHID = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgSelectInvoiceLineForNewDemarcation()
        {
            InitializeComponent();
            // Set after InitializeComponent, because the designer code assigns null to Language.
            grdLinesNew.Language = Utils.pLanguageClass.lngMain;
        }

        public void Setup(int shID, int phID)
        {
            SHID = shID;
            PHID = phID;
            string sql = "";
            // SHID takes precedence; PHID filters the rows only when SHID is -1.
            if (SHID != -1)
                sql = "select * from ara_getpattinginvoicelinedemarcationvalues where shid=" + SHID;
            else
                sql = "select * from ara_getpattinginvoicelinedemarcationvalues where phid=" + PHID;
                
            Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(sql);
            // ID is passed as the grid's key column. The next line requires that the view returns
            // an ItemName column, which then fills the spare width.
            grdLinesNew.Setup(dataSet.dataSet, "ID", true);
            grdLinesNew.Columns["ItemName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectInvoiceLineForNewDemarcation));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdLinesNew = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinesNew)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "new_form_16x16.gif");
            this.imlGridMenu.Images.SetKeyName(1, "check_template_16x16.gif");
            this.imlGridMenu.Images.SetKeyName(2, "zoom_template_16x16.gif");
            this.imlGridMenu.Images.SetKeyName(3, "refresh_16x16.gif");
            this.imlGridMenu.Images.SetKeyName(4, "delete_16x16.gif");
            // 
            // grdLinesNew
            // 
            this.grdLinesNew.AllowUserToAddRows = false;
            this.grdLinesNew.AllowUserToDeleteRows = false;
            this.grdLinesNew.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLinesNew.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLinesNew.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLinesNew.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdLinesNew.DisplayBlobRectangle = true;
            this.grdLinesNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLinesNew.GridSettings = grs;
            this.grdLinesNew.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdLinesNew.HiddenFields")));
            this.grdLinesNew.HideFieldsSetAsHidden = true;
            this.grdLinesNew.Language = null;
            this.grdLinesNew.Location = new System.Drawing.Point(0, 0);
            this.grdLinesNew.MenuImageList = null;
            this.grdLinesNew.MultiSelect = false;
            this.grdLinesNew.Name = "grdLinesNew";
            this.grdLinesNew.NoOrderFields = null;
            this.grdLinesNew.OrderingColumnDiffColor = true;
            this.grdLinesNew.ReadOnly = true;
            this.grdLinesNew.RowTemplate.Height = 17;
            this.grdLinesNew.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLinesNew.ShowChecks = false;
            this.grdLinesNew.ShowColProp = false;
            this.grdLinesNew.ShowExport = true;
            this.grdLinesNew.ShowZeros = true;
            this.grdLinesNew.Size = new System.Drawing.Size(668, 447);
            this.grdLinesNew.TabIndex = 15;
            this.grdLinesNew.WrapTitle = false;
            // 
            // dlgSelectInvoiceLineForNewDemarcation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.grdLinesNew);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSelectInvoiceLineForNewDemarcation";
            this.SaveSettings = true;
            this.Text = "#SELECT A LINE#";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grdLinesNew, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLinesNew)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
