/*
 * A read-only dialog that lists Transactions rows whose id_document equals the given DateOf value,
 * optionally narrowed to one cash. Setup sets the heading and calls ReloadData, which queries,
 * adjusts each row and binds the grid. The grid layout is loaded under the form's Name on each
 * reload and saved under the same key when the form closes.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using pComponents;

namespace ima
{
    public class dlgCashDailyBalance_CashDocList : Repository.dlgBase
    {
        private pPanel pPanel2;
        private pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima21;
        private pLabel pLabel1;
        private IContainer components = null;

        public dlgCashDailyBalance_CashDocList()
        {
            InitializeComponent();
            pDBGridViewSpecial_Ima21.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Returns false only if something throws. A failed query is logged inside ReloadData, so
        /// Setup still returns true.
        /// </summary>
        public bool Setup(int CashID, int DateOf)
        {
            try
            {
                pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(@"Передвижения по кассе") + @" " + gf.IntToDate(DateOf).ToShortDateString();
                ReloadData(-1, CashID, DateOf);
                return true;
            } 
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// StartID -1 skips locating a row. CashID -1 adds no id_cash filter, so rows for every
        /// cash are listed.
        /// </summary>
        private void ReloadData(int StartID, int CashID, int DateOf)
        {
            string xBranchIDs = "";
            if (CashID != -1)
                xBranchIDs = "\n AND id_cash=" + CashID;

            string Selection = string.Format("\n SELECT * FROM Transactions WHERE id_document={0} {1}", DateOf, xBranchIDs);
            Utils.Definitions.TDataSetStruct dStruct = DatabaseUtils.DBUtils.GetDataSet(Selection);

            // Only a zero Result is treated as success. Otherwise only the log line is written and
            // the grid is not rebound.
            if (dStruct.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(pDBGridViewSpecial_Ima21, this.Name);

                foreach (DataRow R in dStruct.dataSet.Tables[0].Rows)
                {    
                    R["Operation"] = pLanguageClass.lngMain.TranslateOneValue(R["Operation"].ToString());
                  
                    // This runs before binding, so an empty currency shows as the main currency.
                    if (R["Currency"].ToString().Length == 0)
                        R["Currency"] = GV.gv.MainCurrency;
                }
            
                pDBGridViewSpecial_Ima21.Setup(dStruct.dataSet, "Transactions", GV.gv.UserData.HeadersMultiline);
                if (StartID != -1)
                    pDBGridViewSpecial_Ima21.Locate("Transactions", StartID);
            }
            else
            {
                FileUtils.WriteInLogIMA(@"SelectMainData" + dStruct.BasePackage.LogMessage);
            }
            pDBGridViewSpecial_Ima21.Focus();
        }

        private void pDBGridViewSpecial_Ima21_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Column -1 is the row header. Row -1 is the column header row and is excluded. An
                // Income value of "1" or "0" draws an icon, and any other value draws none.
                if (e.ColumnIndex == -1 && e.RowIndex > -1)
                {
                    if (pDBGridViewSpecial_Ima21.Rows[e.RowIndex].Cells["Income"].Value.ToString() == "1")
                        gf.DrawUserImage(12, 12, TInternalImages.ar_apply16, e, 25);

                    if (pDBGridViewSpecial_Ima21.Rows[e.RowIndex].Cells["Income"].Value.ToString() == "0")
                        gf.DrawUserImage(12, 12, TInternalImages.ar_close16, e, 25);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves under this.Name, the key ReloadData reads.
        /// </summary>
        private void dlgCashDailyBalance_CashDocList_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(pDBGridViewSpecial_Ima21, this.Name);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCashDailyBalance_CashDocList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanel2 = new pComponents.pPanel();
            this.pLabel1 = new pComponents.pLabel();
            this.pDBGridViewSpecial_Ima21 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 383);
            this.pPanel1.Size = new System.Drawing.Size(655, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Закрыть";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(455, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Settings.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "Printer.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "Export.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "WriteWhiteEx.ico");
            this.imlGridMenu.Images.SetKeyName(4, "ReadWhiteEx.ico");
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pLabel1);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Name = "pPanel3";
            this.pPanel2.Size = new System.Drawing.Size(655, 35);
            this.pPanel2.TabIndex = 1;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(401, 17);
            this.pLabel1.TabIndex = 0;
            this.pLabel1.Text = "pLabel1";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pDBGridViewSpecial_Ima21
            // 
            this.pDBGridViewSpecial_Ima21.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima21.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima21.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pDBGridViewSpecial_Ima21.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21.DefaultCellStyle = dataGridViewCellStyle2;
            this.pDBGridViewSpecial_Ima21.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Ima21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridViewSpecial_Ima21.GridSettings = this.grs;
            this.pDBGridViewSpecial_Ima21.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima21.HiddenFields")));
            this.pDBGridViewSpecial_Ima21.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima21.Language = null;
            this.pDBGridViewSpecial_Ima21.Location = new System.Drawing.Point(0, 35);
            this.pDBGridViewSpecial_Ima21.MenuImageList = null;
            this.pDBGridViewSpecial_Ima21.MultiSelect = false;
            this.pDBGridViewSpecial_Ima21.Name = "pDBGridViewSpecial_Ima21";
            this.pDBGridViewSpecial_Ima21.NoOrderFields = "";
            this.pDBGridViewSpecial_Ima21.OrderingColumnDiffColor = false;
            this.pDBGridViewSpecial_Ima21.ReadOnly = true;
            this.pDBGridViewSpecial_Ima21.RowHeadersWidth = 55;
            this.pDBGridViewSpecial_Ima21.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima21.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima21.ShowChecks = false;
            this.pDBGridViewSpecial_Ima21.ShowColProp = true;
            this.pDBGridViewSpecial_Ima21.ShowExport = true;
            this.pDBGridViewSpecial_Ima21.ShowZeros = false;
            this.pDBGridViewSpecial_Ima21.Size = new System.Drawing.Size(655, 348);
            this.pDBGridViewSpecial_Ima21.TabIndex = 7;
            this.pDBGridViewSpecial_Ima21.WrapTitle = false;
            this.pDBGridViewSpecial_Ima21.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.pDBGridViewSpecial_Ima21_CellPainting);
            // 
            // dlgCashDailyBalance_CashDocList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 419);
            this.ControlBox = true;
            this.Controls.Add(this.pDBGridViewSpecial_Ima21);
            this.Controls.Add(this.pPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgCashDailyBalance_CashDocList";
            this.SaveSettings = true;
            this.Text = "Передвижения по кассе";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgCashDailyBalance_CashDocList_FormClosing);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pDBGridViewSpecial_Ima21, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
