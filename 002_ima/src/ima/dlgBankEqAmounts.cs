/*
 * Collects Debit and Credit amounts for each document row in a grid dialog, along with their
 * local-currency counterparts. Setup stores the currency ID. MakeNewGridLine adds one row per
 * document. CurrencyID is the shared state: at -1 the two LCY columns are read-only and
 * grdLines_CellEndEdit mirrors each edited Debit or Credit into them, while for any other value
 * the LCY columns are typed by hand. btnOK_Click closes the dialog only when every row has a Debit
 * or a Credit. grdLines is public, so the entered values stay reachable after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace ima
{
    public class dlgBankEqAmounts : Repository.dlgBase
    {
        public pComponents.pDBGridViewSimple grdLines;
        private DataGridViewTextBoxColumn SH_ID;
        private DataGridViewTextBoxColumn PH_ID;
        private DataGridViewTextBoxColumn DocDate;
        private DataGridViewTextBoxColumn InvoiceNumber;
        private DataGridViewTextBoxColumn RemAmount;
        private DataGridViewTextBoxColumn RemAmountLCY;
        private pComponents.pTextBoxColumn Debit;
        private pComponents.pTextBoxColumn Credit;
        private pComponents.pTextBoxColumn Debit_LCY;
        private pComponents.pTextBoxColumn Credit_LCY;
        /// <summary>
        /// Defaults to -1, so without Setup the LCY columns stay editable, yet CellEndEdit still
        /// mirrors Debit and Credit into them.
        /// </summary>
        public int CurrencyID = -1;
        IContainer components = null;
        public dlgBankEqAmounts()
        {
            InitializeComponent();
            grdLines.Language = pLanguageClass.lngMain;
        }
        public void Setup(int currencyID)
        {
            CurrencyID = currencyID;
            // Example: Setup(-1) locks both LCY columns, so they change only through
            // grdLines_CellEndEdit; Setup(5) leaves them open for entry.
            grdLines.Columns["Debit_LCY"].ReadOnly = CurrencyID == -1;
            grdLines.Columns["Credit_LCY"].ReadOnly = CurrencyID == -1;
        }
        /// <summary>
        /// Cells are looked up by column Name, and "DocType" is the Name given to the DocDate
        /// column. The remaining amounts go in as read-only text, while the four editable amounts
        /// become float edit cells.
        /// </summary>
        public void MakeNewGridLine(string SH_ID, string PH_ID,
                                    string InvoiceNumber, string DocType,
            double RemAm, double RemAm_LCY,
            double Debit, double Credit, double Debit_LCY, double Credit_LCY)
        {
            DataGridViewRow row = null;
            this.grdLines.Rows.Add();
            // With AllowUserToAddRows false there is no placeholder row, so the last row is the
            // one just added.
            row = this.grdLines.Rows[this.grdLines.Rows.Count - 1];
            row.Cells["SH_ID"].Value = SH_ID;
            row.Cells["PH_ID"].Value = PH_ID;
            row.Cells["InvoiceNumber"].Value = InvoiceNumber;
            row.Cells["DocType"].Value = DocType;
            row.Cells["RemAmount"].Value = Functions.MakeDoubleForGrid(RemAm);
            row.Cells["RemAmountLCY"].Value = Functions.MakeDoubleForGrid(RemAm_LCY);
            // Double.MinValue marks an amount to leave blank. For example, Debit = Double.MinValue
            // with Credit = 100 gives a row where Debit is empty and only Credit shows 100.
            if (Debit == Double.MinValue)
                Functions.AddTextColumnValue(row.Cells["Debit"],"", TEditType.etFloat, false, 50);
            else
                Functions.AddTextColumnValue(row.Cells["Debit"],Debit, TEditType.etFloat, false, 50);
            if (Credit == Double.MinValue)
                Functions.AddTextColumnValue(row.Cells["Credit"], "", TEditType.etFloat, false, 50);
            else
                Functions.AddTextColumnValue(row.Cells["Credit"], Credit, TEditType.etFloat, false, 50);
            if (Debit_LCY == Double.MinValue)
                Functions.AddTextColumnValue(row.Cells["Debit_LCY"], "", TEditType.etFloat, false, 50);
            else
                Functions.AddTextColumnValue(row.Cells["Debit_LCY"], Debit_LCY, TEditType.etFloat, false, 50);
            if (Credit_LCY == Double.MinValue)
                Functions.AddTextColumnValue(row.Cells["Credit_LCY"], "", TEditType.etFloat, false, 50);
            else
                Functions.AddTextColumnValue(row.Cells["Credit_LCY"], Credit_LCY, TEditType.etFloat, false, 50);
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in grdLines.Rows)
            {
                // A row fails only when both Debit and Credit are empty; the LCY cells are not
                // checked. The first failing row shows a warning and returns without setting
                // DialogResult, so the dialog stays open.
                if ((row.Cells["Debit"].Value as pComponents.pTextBoxCellValue).Text.ToString().Length == 0 &&
                    (row.Cells["Credit"].Value as pComponents.pTextBoxCellValue).Text.ToString().Length == 0)
                {
                    DialogResult r = gf.pMessage("Не е написана сума в поле \"Дебит\" или \"Кредит\""
                                                , MessageBoxButtons.OK
                                                , MessageBoxIcon.Warning);
                    return;
                }
            }
            // Reached when every row passes, which includes a grid with no rows.
            this.DialogResult = DialogResult.OK;
        }
        private void grdLines_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so edits there are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            DataGridViewRow row = grdLines.Rows[e.RowIndex];
            // Only in local currency do edits to Debit or Credit copy into the LCY cell; for a
            // foreign currency the LCY amounts are entered separately and stay as given.
            if (CurrencyID != -1)
                return;
            if (e.ColumnIndex == grdLines.Columns["Debit"].Index)
            {
                // The text is copied as entered, so clearing Debit also clears Debit_LCY.
                Functions.AddTextColumnValue(row.Cells["Debit_LCY"], (row.Cells["Debit"].Value as pComponents.pTextBoxCellValue).Text, TEditType.etFloat, false, 50);
            }
            if (e.ColumnIndex == grdLines.Columns["Credit"].Index)
            {
                Functions.AddTextColumnValue(row.Cells["Credit_LCY"], (row.Cells["Credit"].Value as pComponents.pTextBoxCellValue).Text, TEditType.etFloat, false, 50);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each column's Name must match the strings used in the cell lookups above. The LCY
        /// columns start editable here, and Setup decides their final ReadOnly state.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBankEqAmounts));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdLines = new pComponents.pDBGridViewSimple();
            this.SH_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PH_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemAmountLCY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debit = new pComponents.pTextBoxColumn();
            this.Credit = new pComponents.pTextBoxColumn();
            this.Debit_LCY = new pComponents.pTextBoxColumn();
            this.Credit_LCY = new pComponents.pTextBoxColumn();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 441);
            this.pPanel1.Size = new System.Drawing.Size(977, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(777, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "xp_page_previous");
            this.imlGridMenu.Images.SetKeyName(1, "xp_edit_copy");
            this.imlGridMenu.Images.SetKeyName(2, "xp_filesave");
            this.imlGridMenu.Images.SetKeyName(3, "xp_filesaveas");
            this.imlGridMenu.Images.SetKeyName(4, "xp_editpaste");
            // 
            // grdLines
            // 
            this.grdLines.AllowUserToAddRows = false;
            this.grdLines.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdLines.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLines.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdLines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SH_ID,
            this.PH_ID,
            this.DocDate,
            this.InvoiceNumber,
            this.RemAmount,
            this.RemAmountLCY,
            this.Debit,
            this.Credit,
            this.Debit_LCY,
            this.Credit_LCY});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLines.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdLines.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdLines.GridColor = System.Drawing.Color.LightGray;
            this.grdLines.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdLines.HiddenFields")));
            this.grdLines.Language = null;
            this.grdLines.Location = new System.Drawing.Point(0, 0);
            this.grdLines.Name = "grdLines";
            this.grdLines.NormalBackColor = System.Drawing.Color.White;
            this.grdLines.NormalColor = System.Drawing.Color.Black;
            this.grdLines.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.grdLines.ReadOnlyColor = System.Drawing.Color.Gray;
            this.grdLines.RowHeadersWidth = 25;
            this.grdLines.Size = new System.Drawing.Size(977, 441);
            this.grdLines.TabIndex = 6;
            this.grdLines.TitleGradientEnd = System.Drawing.Color.CornflowerBlue;
            this.grdLines.TitleGradientStart = System.Drawing.Color.LightBlue;
            this.grdLines.WrapTitle = false;
            this.grdLines.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdLines_CellEndEdit);
            // 
            // SH_ID
            // 
            this.SH_ID.Frozen = true;
            this.SH_ID.HeaderText = "SH_ID";
            this.SH_ID.Name = "SH_ID";
            this.SH_ID.ReadOnly = true;
            this.SH_ID.Visible = false;
            // 
            // PH_ID
            // 
            this.PH_ID.HeaderText = "PH_ID";
            this.PH_ID.Name = "PH_ID";
            this.PH_ID.Visible = false;
            // 
            // DocDate
            // 
            this.DocDate.HeaderText = "DocType";
            this.DocDate.Name = "DocType";
            this.DocDate.ReadOnly = true;
            this.DocDate.Width = 120;
            // 
            // InvoiceNumber
            // 
            this.InvoiceNumber.HeaderText = "InvoiceNumber";
            this.InvoiceNumber.Name = "InvoiceNumber";
            this.InvoiceNumber.ReadOnly = true;
            this.InvoiceNumber.Width = 150;
            // 
            // RemAmount
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RemAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.RemAmount.HeaderText = "Остатък във валута";
            this.RemAmount.Name = "RemAmount";
            this.RemAmount.ReadOnly = true;
            // 
            // RemAmountLCY
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RemAmountLCY.DefaultCellStyle = dataGridViewCellStyle4;
            this.RemAmountLCY.HeaderText = "Остатък в лева";
            this.RemAmountLCY.Name = "RemAmountLCY";
            this.RemAmountLCY.ReadOnly = true;
            // 
            // Debit
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.Debit.DefaultCellStyle = dataGridViewCellStyle5;
            this.Debit.HeaderText = "Debit";
            this.Debit.Name = "Debit";
            this.Debit.Width = 120;
            // 
            // Credit
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.Credit.DefaultCellStyle = dataGridViewCellStyle6;
            this.Credit.HeaderText = "Credit";
            this.Credit.Name = "Credit";
            this.Credit.Width = 120;
            // 
            // Debit_LCY
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.Debit_LCY.DefaultCellStyle = dataGridViewCellStyle7;
            this.Debit_LCY.HeaderText = "Debit_LCY";
            this.Debit_LCY.Name = "Debit_LCY";
            this.Debit_LCY.Width = 120;
            // 
            // Credit_LCY
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.Credit_LCY.DefaultCellStyle = dataGridViewCellStyle8;
            this.Credit_LCY.HeaderText = "Credit_LCY";
            this.Credit_LCY.Name = "Credit_LCY";
            this.Credit_LCY.Width = 120;
            // 
            // dlgBankEqAmounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 477);
            this.ControlBox = true;
            this.Controls.Add(this.grdLines);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgBankEqAmounts";
            this.SaveSettings = true;
            this.Text = "ВЪВЕДЕТЕ ЕКВИВАЛЕНТЕН КЕРСТ";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grdLines, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
