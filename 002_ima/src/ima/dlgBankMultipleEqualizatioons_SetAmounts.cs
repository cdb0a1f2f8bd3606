/*
 * Loads the chosen sale and purchase headers into a grid, lets the user set how much of each to
 * settle against a bank extract, and on OK writes those settlements in one database transaction.
 * Setup stores the unequalized totals and the bank account and extract keys in fields. SetData
 * then queries the headers, and AddLineData turns each result row into a grid row whose hidden
 * columns keep the header keys. A finished cell edit or btnRandomize fills or re-sums the editable
 * debit and credit cells, and Randomize refreshes the difference labels. btnOK_Click validates the
 * date and the rows; then, for each row with an amount, it inserts an equalization record, may
 * update the header through BankEqualizations, updates hypofiforemainings and calls
 * AddFUIDInEqData, rolling back on an exception or a failed header update.
 */
using System;
using System.Collections.Specialized;
using System.Data;

using Utils;
using Repository;
using System.Windows.Forms;
using System.Runtime.Remoting;
using FastReport;
using pCommon;
using pComponents;
using MySql.Data.MySqlClient;

namespace ima
{
    /// <summary>
    /// Form built on dlgBase; btnOK, pPanel1, pPanel3 and imlGridMenu used in the designer code
    /// come from that base. The totals and keys that Setup stores start as 0 and -1, so the buttons
    /// give meaningful results only after Setup has run.
    /// </summary>
    public class dlgBankMultipleEqualizatioons_SetAmounts : dlgBase
    {
        private pPanel pPanel2;
        private pPanel pPanel4;
        /// <summary>
        /// One row per selected header. pCol_DebitVal and pCol_CreditVal hold the amounts the user
        /// sets, and the hidden columns hold the keys btnOK_Click reads back by column name.
        /// </summary>
        public pDBGridViewSimple grdLines;
        private pPanel pPanel5;
        private pLabel pLabel23;
        private pLabel pLabel11;
        /// <summary>
        /// Target for the purchase side; btnRandomize_Click reads its text as a decimal, with 0 as
        /// the fallback.
        /// </summary>
        private pTextBox txtTotalPurchaseToEqualize;
        /// <summary>
        /// Target for the sale side, read the same way as txtTotalPurchaseToEqualize.
        /// </summary>
        private pTextBox txtTotalSalesToEqualize;
        private pLabel pLabel25;
        private pLabel pLabel24;
        private pLabel pLabel16;
        private pLabel pLabel9;
        private pLabel pLabel14;
        private pLabel pLabel21;
        private pLabel pLabel22;
        private pLabel pLabel17;
        private pLabel pLabel10;
        private pLabel pLabel18;
        private pLabel pLabel6;
        private pButton btnRandomize;
        private pLabel pLabel1;
        /// <summary>
        /// A value of -1 means no date is chosen; the designer starts it at -1, and btnOK_Click
        /// refuses to save until it changes.
        /// </summary>
        private pSpecialDateTimePicker pdtpEqualizationDate;
        /// <summary>
        /// Every column Name matches an alias in the SetData queries, so AddLineData copies values
        /// by that shared name. This column holds the sale header FUID on sale rows and -1 on
        /// purchase rows.
        /// </summary>
        private DataGridViewTextBoxColumn pCol_NewFUID;
        /// <summary>
        /// Holds the purchase header FUID on purchase rows and -1 on sale rows; btnOK_Click uses it
        /// as the purchase key.
        /// </summary>
        private DataGridViewTextBoxColumn pCol_NewBAExtractFUID;
        /// <summary>
        /// Holds the document number, or an empty string when the joined purchase header has no
        /// PHDBDebitFUID. btnOK_Click converts it to an int and updates the header only when the
        /// result is 1.
        /// </summary>
        private DataGridViewTextBoxColumn pCol_DBNo;
        /// <summary>
        /// Holds ABS(Debit − Credit) of the joined purchase header, stored through GetObjValInt;
        /// btnOK_Click reads it back as ExtractFUID.
        /// </summary>
        private DataGridViewTextBoxColumn pCol_PHRemainingAmount;
        private DataGridViewTextBoxColumn pCol_SHFUID;
        private DataGridViewTextBoxColumn pCol_BAExtractFUID;
        private DataGridViewTextBoxColumn pCol_Description;
        private DataGridViewTextBoxColumn pCol_SalesSalVal;
        private DataGridViewTextBoxColumn pCol_EqualDate;
        private DataGridViewTextBoxColumn pCol_EqualDebit;
        private DataGridViewTextBoxColumn pCol_EqualCredit;
        /// <summary>
        /// Remaining sale amount, ABS(Debit − Credit), on sale rows and 0 on purchase rows;
        /// btnRandomize_Click copies it or caps it against the sale target.
        /// </summary>
        private DataGridViewTextBoxColumn pCol_C_EqualDebit;
        /// <summary>
        /// Remaining purchase amount on purchase rows and 0 on sale rows, used like
        /// pCol_C_EqualDebit on the credit side.
        /// </summary>
        private DataGridViewTextBoxColumn pCol_C_EqualCredit;
        /// <summary>
        /// Editable cell whose value is a pTextBoxCellValue created by AddTextColumnValue;
        /// Randomize and btnOK_Click read its Text.
        /// </summary>
        private pTextBoxColumn pCol_DebitVal;
        private pTextBoxColumn pCol_CreditVal;
        /// <summary>
        /// Holds the row tag 'SALE' or 'PHRemained' from the queries, not an amount; btnOK_Click
        /// reads it as SalesSalVal.
        /// </summary>
        private DataGridViewTextBoxColumn pCol_RemainingAmount;
        /// <summary>
        /// Totals passed to Setup. A value of decimal.MinValue there only blanks the labels, and
        /// the field still keeps that value. Randomize subtracts the entered sums from these
        /// fields, and btnRandomize_Click compares the typed targets with them.
        /// </summary>
        decimal UnequalizedPurchasedTotal = 0;
        decimal UnequalizedSalesTotal = 0;
        int BankAccountFUID = -1;
        /// <summary>
        /// Bank extract key from Setup; written to equalization.BAExtractFUID for every saved row
        /// and used to look up the record version.
        /// </summary>
        int BankExtractFUID = -1;

#region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are released only on an explicit Dispose; the base class still runs in
            // both cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBankMultipleEqualizatioons_SetAmounts));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanel2 = new pComponents.pPanel();
            this.pPanel4 = new pComponents.pPanel();
            this.grdLines = new pComponents.pDBGridViewSimple();
            this.pPanel5 = new pComponents.pPanel();
            this.pLabel1 = new pComponents.pLabel();
            this.pdtpEqualizationDate = new pComponents.pSpecialDateTimePicker();
            this.btnRandomize = new pComponents.pButton();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel23 = new pComponents.pLabel();
            this.pLabel24 = new pComponents.pLabel();
            this.pLabel9 = new pComponents.pLabel();
            this.pLabel25 = new pComponents.pLabel();
            this.pLabel10 = new pComponents.pLabel();
            this.pLabel14 = new pComponents.pLabel();
            this.pLabel11 = new pComponents.pLabel();
            this.pLabel16 = new pComponents.pLabel();
            this.pLabel17 = new pComponents.pLabel();
            this.pLabel18 = new pComponents.pLabel();
            this.pLabel21 = new pComponents.pLabel();
            this.pLabel22 = new pComponents.pLabel();
            this.txtTotalPurchaseToEqualize = new pComponents.pTextBox();
            this.txtTotalSalesToEqualize = new pComponents.pTextBox();
            this.pCol_NewFUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCol_NewBAExtractFUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCol_DBNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCol_PHRemainingAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCol_SHFUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCol_BAExtractFUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCol_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCol_SalesSalVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCol_EqualDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCol_EqualDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCol_EqualCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCol_C_EqualDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCol_C_EqualCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCol_DebitVal = new pComponents.pTextBoxColumn();
            this.pCol_CreditVal = new pComponents.pTextBoxColumn();
            this.pCol_RemainingAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).BeginInit();
            this.pPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 599);
            this.pPanel1.Size = new System.Drawing.Size(1027, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(827, 1);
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
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pPanel4);
            this.pPanel2.Controls.Add(this.pPanel5);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(1027, 635);
            this.pPanel2.TabIndex = 3;
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.grdLines);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(0, 146);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(1027, 489);
            this.pPanel4.TabIndex = 1;
            // 
            // grdLines
            // 
            this.grdLines.AllowUserToAddRows = false;
            this.grdLines.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLines.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdLines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pCol_NewFUID,
            this.pCol_NewBAExtractFUID,
            this.pCol_DBNo,
            this.pCol_PHRemainingAmount,
            this.pCol_SHFUID,
            this.pCol_BAExtractFUID,
            this.pCol_Description,
            this.pCol_SalesSalVal,
            this.pCol_EqualDate,
            this.pCol_EqualDebit,
            this.pCol_EqualCredit,
            this.pCol_C_EqualDebit,
            this.pCol_C_EqualCredit,
            this.pCol_DebitVal,
            this.pCol_CreditVal,
            this.pCol_RemainingAmount});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLines.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLines.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdLines.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdLines.HiddenFields")));
            this.grdLines.Language = null;
            this.grdLines.Location = new System.Drawing.Point(0, 0);
            this.grdLines.Name = "grdLines";
            this.grdLines.NormalBackColor = System.Drawing.Color.White;
            this.grdLines.NormalColor = System.Drawing.Color.Black;
            this.grdLines.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.grdLines.ReadOnlyColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLines.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdLines.RowHeadersWidth = 25;
            this.grdLines.Size = new System.Drawing.Size(1027, 489);
            this.grdLines.TabIndex = 1;
            this.grdLines.TitleGradientEnd = System.Drawing.Color.CornflowerBlue;
            this.grdLines.TitleGradientStart = System.Drawing.Color.LightBlue;
            this.grdLines.WrapTitle = true;
            this.grdLines.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdLines_CellEndEdit);
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.pLabel1);
            this.pPanel5.Controls.Add(this.pdtpEqualizationDate);
            this.pPanel5.Controls.Add(this.btnRandomize);
            this.pPanel5.Controls.Add(this.pLabel6);
            this.pPanel5.Controls.Add(this.pLabel23);
            this.pPanel5.Controls.Add(this.pLabel24);
            this.pPanel5.Controls.Add(this.pLabel9);
            this.pPanel5.Controls.Add(this.pLabel25);
            this.pPanel5.Controls.Add(this.pLabel10);
            this.pPanel5.Controls.Add(this.pLabel14);
            this.pPanel5.Controls.Add(this.pLabel11);
            this.pPanel5.Controls.Add(this.pLabel16);
            this.pPanel5.Controls.Add(this.pLabel17);
            this.pPanel5.Controls.Add(this.pLabel18);
            this.pPanel5.Controls.Add(this.txtTotalPurchaseToEqualize);
            this.pPanel5.Controls.Add(this.txtTotalSalesToEqualize);
            this.pPanel5.Controls.Add(this.pLabel21);
            this.pPanel5.Controls.Add(this.pLabel22);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 0);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel5.Size = new System.Drawing.Size(1027, 146);
            this.pPanel5.TabIndex = 0;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(509, 8);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(129, 17);
            this.pLabel1.TabIndex = 134;
            this.pLabel1.Text = "Дата на извлеченио";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pdtpEqualizationDate
            // 
            this.pdtpEqualizationDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pdtpEqualizationDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pdtpEqualizationDate.Location = new System.Drawing.Point(509, 28);
            this.pdtpEqualizationDate.Name = "pdtpEqualizationDate";
            this.pdtpEqualizationDate.Size = new System.Drawing.Size(129, 23);
            this.pdtpEqualizationDate.TabIndex = 133;
            this.pdtpEqualizationDate.UseShortTimeFormat = false;
            this.pdtpEqualizationDate.Value = -1;
            // 
            // btnRandomize
            // 
            this.btnRandomize.Location = new System.Drawing.Point(318, 28);
            this.btnRandomize.Name = "btnRandomize";
            this.btnRandomize.Size = new System.Drawing.Size(147, 23);
            this.btnRandomize.TabIndex = 132;
            this.btnRandomize.Text = "Рандомизирай";
            this.btnRandomize.UseVisualStyleBackColor = true;
            this.btnRandomize.Click += new System.EventHandler(this.btnRandomize_Click);
            // 
            // pLabel6
            // 
            this.pLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel6.ForeColor = System.Drawing.Color.Gray;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(318, 121);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(147, 14);
            this.pLabel6.TabIndex = 131;
            this.pLabel6.Text = "999999999.99";
            this.pLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel23
            // 
            this.pLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel23.ForeColor = System.Drawing.Color.Gray;
            this.pLabel23.Int1 = 0;
            this.pLabel23.Location = new System.Drawing.Point(165, 121);
            this.pLabel23.Name = "pLabel23";
            this.pLabel23.pText1 = "";
            this.pLabel23.pText2 = "";
            this.pLabel23.pText3 = "";
            this.pLabel23.Size = new System.Drawing.Size(147, 14);
            this.pLabel23.TabIndex = 130;
            this.pLabel23.Text = "999999999.99";
            this.pLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pLabel23.UseCompatibleTextRendering = true;
            // 
            // pLabel24
            // 
            this.pLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel24.ForeColor = System.Drawing.Color.Gray;
            this.pLabel24.Int1 = 0;
            this.pLabel24.Location = new System.Drawing.Point(12, 121);
            this.pLabel24.Name = "pLabel24";
            this.pLabel24.pText1 = "";
            this.pLabel24.pText2 = "";
            this.pLabel24.pText3 = "";
            this.pLabel24.Size = new System.Drawing.Size(154, 14);
            this.pLabel24.TabIndex = 129;
            this.pLabel24.Text = "Нетно Оборотка разлика";
            this.pLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel24.UseCompatibleTextRendering = true;
            // 
            // pLabel9
            // 
            this.pLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel9.ForeColor = System.Drawing.Color.Gray;
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(318, 102);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(147, 14);
            this.pLabel9.TabIndex = 127;
            this.pLabel9.Text = "999999999.99";
            this.pLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pLabel25
            // 
            this.pLabel25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel25.ForeColor = System.Drawing.Color.Gray;
            this.pLabel25.Int1 = 0;
            this.pLabel25.Location = new System.Drawing.Point(12, 102);
            this.pLabel25.Name = "pLabel25";
            this.pLabel25.pText1 = "";
            this.pLabel25.pText2 = "";
            this.pLabel25.pText3 = "";
            this.pLabel25.Size = new System.Drawing.Size(130, 14);
            this.pLabel25.TabIndex = 126;
            this.pLabel25.Text = "Оборотка разлика";
            this.pLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel25.UseCompatibleTextRendering = true;
            // 
            // pLabel10
            // 
            this.pLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel10.ForeColor = System.Drawing.Color.Gray;
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(165, 102);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(147, 14);
            this.pLabel10.TabIndex = 125;
            this.pLabel10.Text = "999999999.99";
            this.pLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // pLabel14
            // 
            this.pLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel14.ForeColor = System.Drawing.Color.Gray;
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(318, 66);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(147, 14);
            this.pLabel14.TabIndex = 124;
            this.pLabel14.Text = "Нето Депозиции";
            this.pLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // pLabel11
            // 
            this.pLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel11.ForeColor = System.Drawing.Color.Gray;
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(182, 66);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(130, 14);
            this.pLabel11.TabIndex = 123;
            this.pLabel11.Text = "Неизравнени Сaлда";
            this.pLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // pLabel16
            // 
            this.pLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel16.ForeColor = System.Drawing.Color.Gray;
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(318, 83);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(147, 14);
            this.pLabel16.TabIndex = 122;
            this.pLabel16.Text = "999999999.99";
            this.pLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // pLabel17
            // 
            this.pLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel17.ForeColor = System.Drawing.Color.Gray;
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(165, 83);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(147, 14);
            this.pLabel17.TabIndex = 120;
            this.pLabel17.Text = "999999999.99";
            this.pLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // pLabel18
            // 
            this.pLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel18.ForeColor = System.Drawing.Color.Gray;
            this.pLabel18.Int1 = 0;
            this.pLabel18.Location = new System.Drawing.Point(12, 83);
            this.pLabel18.Name = "pLabel18";
            this.pLabel18.pText1 = "";
            this.pLabel18.pText2 = "";
            this.pLabel18.pText3 = "";
            this.pLabel18.Size = new System.Drawing.Size(162, 14);
            this.pLabel18.TabIndex = 116;
            this.pLabel18.Text = "Неиздравнено Сaлдо";
            this.pLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel18.UseCompatibleTextRendering = true;
            // 
            // txtTotalPurchaseToEqualize
            // 
            this.txtTotalPurchaseToEqualize.BackColor = System.Drawing.Color.White;
            this.txtTotalPurchaseToEqualize.DefaultValue = double.NaN;
            this.txtTotalPurchaseToEqualize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtTotalPurchaseToEqualize.Location = new System.Drawing.Point(165, 29);
            this.txtTotalPurchaseToEqualize.Name = "txtTotalPurchaseToEqualize";
            this.txtTotalPurchaseToEqualize.pAllowNegative = false;
            this.txtTotalPurchaseToEqualize.pColor = System.Drawing.Color.White;
            this.txtTotalPurchaseToEqualize.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtTotalPurchaseToEqualize.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtTotalPurchaseToEqualize.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtTotalPurchaseToEqualize.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtTotalPurchaseToEqualize.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtTotalPurchaseToEqualize.pText1 = "";
            this.txtTotalPurchaseToEqualize.pText2 = "";
            this.txtTotalPurchaseToEqualize.pText3 = "";
            this.txtTotalPurchaseToEqualize.pType = TEditType.etFloat;
            this.txtTotalPurchaseToEqualize.Size = new System.Drawing.Size(134, 22);
            this.txtTotalPurchaseToEqualize.TabIndex = 4;
            this.txtTotalPurchaseToEqualize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPurchaseToEqualize.Value = null;
            // 
            // txtTotalSalesToEqualize
            // 
            this.txtTotalSalesToEqualize.BackColor = System.Drawing.Color.White;
            this.txtTotalSalesToEqualize.DefaultValue = double.NaN;
            this.txtTotalSalesToEqualize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtTotalSalesToEqualize.Location = new System.Drawing.Point(12, 29);
            this.txtTotalSalesToEqualize.Name = "txtTotalSalesToEqualize";
            this.txtTotalSalesToEqualize.pAllowNegative = false;
            this.txtTotalSalesToEqualize.pColor = System.Drawing.Color.White;
            this.txtTotalSalesToEqualize.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtTotalSalesToEqualize.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtTotalSalesToEqualize.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtTotalSalesToEqualize.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtTotalSalesToEqualize.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtTotalSalesToEqualize.pText1 = "";
            this.txtTotalSalesToEqualize.pText2 = "";
            this.txtTotalSalesToEqualize.pText3 = "";
            this.txtTotalSalesToEqualize.pType = TEditType.etFloat;
            this.txtTotalSalesToEqualize.Size = new System.Drawing.Size(134, 22);
            this.txtTotalSalesToEqualize.TabIndex = 3;
            this.txtTotalSalesToEqualize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalSalesToEqualize.Value = null;
            // 
            // pLabel21
            // 
            this.pLabel21.Int1 = 0;
            this.pLabel21.Location = new System.Drawing.Point(165, 9);
            this.pLabel21.Name = "pLabel21";
            this.pLabel21.pText1 = "";
            this.pLabel21.pText2 = "";
            this.pLabel21.pText3 = "";
            this.pLabel21.Size = new System.Drawing.Size(100, 17);
            this.pLabel21.TabIndex = 2;
            this.pLabel21.Text = "Депозиции";
            this.pLabel21.UseCompatibleTextRendering = true;
            // 
            // pLabel22
            // 
            this.pLabel22.Int1 = 0;
            this.pLabel22.Location = new System.Drawing.Point(12, 9);
            this.pLabel22.Name = "pLabel22";
            this.pLabel22.pText1 = "";
            this.pLabel22.pText2 = "";
            this.pLabel22.pText3 = "";
            this.pLabel22.Size = new System.Drawing.Size(100, 17);
            this.pLabel22.TabIndex = 1;
            this.pLabel22.Text = "Продажби";
            this.pLabel22.UseCompatibleTextRendering = true;
            // 
            // pCol_NewFUID
            // 
            this.pCol_NewFUID.HeaderText = "pCol_NewFUID";
            this.pCol_NewFUID.Name = "pCol_NewFUID";
            this.pCol_NewFUID.Visible = false;
            // 
            // pCol_NewBAExtractFUID
            // 
            this.pCol_NewBAExtractFUID.HeaderText = "pCol_NewBAExtractFUID";
            this.pCol_NewBAExtractFUID.Name = "pCol_NewBAExtractFUID";
            this.pCol_NewBAExtractFUID.Visible = false;
            // 
            // pCol_DBNo
            // 
            this.pCol_DBNo.HeaderText = "pCol_DBNo";
            this.pCol_DBNo.Name = "pCol_DBNo";
            this.pCol_DBNo.Visible = false;
            // 
            // pCol_PHRemainingAmount
            // 
            this.pCol_PHRemainingAmount.HeaderText = "pCol_PHRemainingAmount";
            this.pCol_PHRemainingAmount.Name = "pCol_PHRemainingAmount";
            this.pCol_PHRemainingAmount.Visible = false;
            // 
            // pCol_SHFUID
            // 
            this.pCol_SHFUID.HeaderText = "pCol_SHFUID";
            this.pCol_SHFUID.Name = "pCol_SHFUID";
            this.pCol_SHFUID.Visible = false;
            // 
            // pCol_BAExtractFUID
            // 
            this.pCol_BAExtractFUID.HeaderText = "pCol_BAExtractFUID";
            this.pCol_BAExtractFUID.Name = "pCol_BAExtractFUID";
            this.pCol_BAExtractFUID.Visible = false;
            // 
            // pCol_Description
            // 
            this.pCol_Description.HeaderText = "pCol_Description";
            this.pCol_Description.Name = "pCol_Description";
            this.pCol_Description.ReadOnly = true;
            // 
            // pCol_SalesSalVal
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.pCol_SalesSalVal.DefaultCellStyle = dataGridViewCellStyle4;
            this.pCol_SalesSalVal.HeaderText = "pCol_SalesSalVal";
            this.pCol_SalesSalVal.Name = "pCol_SalesSalVal";
            this.pCol_SalesSalVal.ReadOnly = true;
            this.pCol_SalesSalVal.Width = 200;
            // 
            // pCol_EqualDate
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.pCol_EqualDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.pCol_EqualDate.HeaderText = "pCol_EqualDate";
            this.pCol_EqualDate.Name = "pCol_EqualDate";
            this.pCol_EqualDate.ReadOnly = true;
            // 
            // pCol_EqualDebit
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pCol_EqualDebit.DefaultCellStyle = dataGridViewCellStyle6;
            this.pCol_EqualDebit.HeaderText = "pCol_EqualDebit";
            this.pCol_EqualDebit.Name = "pCol_EqualDebit";
            this.pCol_EqualDebit.ReadOnly = true;
            // 
            // pCol_EqualCredit
            // 
            this.pCol_EqualCredit.HeaderText = "pCol_EqualCredit";
            this.pCol_EqualCredit.Name = "pCol_EqualCredit";
            this.pCol_EqualCredit.ReadOnly = true;
            // 
            // pCol_C_EqualDebit
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pCol_C_EqualDebit.DefaultCellStyle = dataGridViewCellStyle7;
            this.pCol_C_EqualDebit.HeaderText = "pCol_C_EqualDebit";
            this.pCol_C_EqualDebit.Name = "pCol_C_EqualDebit";
            this.pCol_C_EqualDebit.ReadOnly = true;
            // 
            // pCol_C_EqualCredit
            // 
            this.pCol_C_EqualCredit.HeaderText = "pCol_C_EqualCredit";
            this.pCol_C_EqualCredit.Name = "pCol_C_EqualCredit";
            this.pCol_C_EqualCredit.ReadOnly = true;
            // 
            // pCol_DebitVal
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.pCol_DebitVal.DefaultCellStyle = dataGridViewCellStyle8;
            this.pCol_DebitVal.HeaderText = "pCol_DebitVal";
            this.pCol_DebitVal.Name = "pCol_DebitVal";
            this.pCol_DebitVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pCol_DebitVal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // pCol_CreditVal
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.pCol_CreditVal.DefaultCellStyle = dataGridViewCellStyle9;
            this.pCol_CreditVal.HeaderText = "pCol_CreditVal";
            this.pCol_CreditVal.Name = "pCol_CreditVal";
            // 
            // pCol_RemainingAmount
            // 
            this.pCol_RemainingAmount.HeaderText = "pCol_RemainingAmount";
            this.pCol_RemainingAmount.Name = "pCol_RemainingAmount";
            // 
            // dlgBankMultipleEqualizatioons_SetAmounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1027, 635);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgBankMultipleEqualizatioons_SetAmounts";
            this.SaveSettings = true;
            this.Text = "Попълване - Банкова извлечение";
            this.Load += new System.EventHandler(this.dlgBankMultipleEqualizatioons_SetAmounts_Load);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).EndInit();
            this.pPanel5.ResumeLayout(false);
            this.pPanel5.PerformLayout();
            this.ResumeLayout(false);
        }

#endregion
        public dlgBankMultipleEqualizatioons_SetAmounts(): base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Must come after InitializeComponent, because the designer code sets
            // grdLines.Language to null.
            grdLines.Language = Utils.pLanguageClass.lngMain;
        }

        /// <summary>
        /// Returns 0 when the grid was filled and -1 when SetData failed; the error is logged, and
        /// the labels are set either way. SelectedShId and SelectedPhId are comma-separated key
        /// lists, and an empty string for one of them loads only the other kind.
        /// </summary>
        public int Setup(string SelectedShId, string SelectedPhId, Decimal totalSales, Decimal totalPurchase, int bankAccID, int bankExtractID)
        {
            UnequalizedPurchasedTotal = totalPurchase;
            UnequalizedSalesTotal = totalSales;
            BankAccountFUID = bankAccID;
            BankExtractFUID = bankExtractID;

            // decimal.MinValue marks a missing total, so both labels for that side are cleared
            // instead of formatted.
            if (totalPurchase != decimal.MinValue)
            {
                // pLabel16 shows the starting total and pLabel6 the remaining difference; they
                // start equal because nothing has been entered yet.
                this.pLabel16.Text = Functions.MakeDouble(totalPurchase);
                this.pLabel6.Text = Functions.MakeDouble(totalPurchase);
            }
            else
            {
                pLabel16.Text = "";
                pLabel6.Text = "";
            }
            if (totalSales != decimal.MinValue)
            {
                // pLabel17 and pLabel23 are the sale-side counterparts of pLabel16 and pLabel6.
                this.pLabel17.Text = Functions.MakeDouble(totalSales);
                this.pLabel23.Text = Functions.MakeDouble(totalSales);
            }
            else
            {
                this.pLabel17.Text = "";
                this.pLabel23.Text = "";
            }

            if (!SetData(SelectedShId, SelectedPhId))
                return -1;

            return 0;
        }

        /// <summary>
        /// Rebuilds a comma-separated id list, keeping only the parts that parse as int after
        /// trimming spaces and single quotes, so only integers reach the IN clause. For example,
        /// "'12', 7 ,x" gives "12,7". Null or empty input gives an empty string.
        /// </summary>
        private static string ToIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids))
                return "";

            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            foreach (string part in ids.Split(','))
            {
                int id;
                // A part that does not parse is dropped on its own rather than failing the whole
                // list.
                if (int.TryParse(part.Trim().Trim('\''), out id))
                    list.Add(id.ToString());
            }
            return string.Join(",", list.ToArray());
        }

        /// <summary>
        /// Returns false when any step throws, after logging the message. Rows added to the grid
        /// before the failure stay there.
        /// </summary>
        private bool SetData(string SelectedShId, string SelectedPhId)
        {
            try
            {
                // On sale rows, the sale header FUID goes into pCol_NewFUID and pCol_SHFUID,
                // pCol_NewBAExtractFUID is -1, and ABS(Debit − Credit) goes into pCol_C_EqualDebit
                // with a credit of 0. The purchase header and the document are joined through the
                // shared PHDocumentFUID, and LEFT JOIN keeps sales without them as NULL fields.
                string SalesSql = string.Format(
                    @"SELECT sh.FUID AS pCol_NewFUID, 
		-1 AS pCol_NewBAExtractFUID, 
		IF(ph.PHDBDebitFUID IS NULL, '', dbNO.DBNo) AS pCol_DBNo, 
		ABS(ph.Debit-ph.Credit) AS pCol_PHRemainingAmount, 
		sh.FUID AS pCol_SHFUID, 
		sh.BAExtractFUID AS pCol_BAExtractFUID, 
		nom.Description AS pCol_Description, 
		DATE_FORMAT(dbNO.SalFulfilDate,'%d.%m.%Y') AS pCol_SalesSalVal, 
		-1 AS pCol_EqualDate, 
		sh.Debit AS pCol_EqualDebit, 
		sh.Credit AS pCol_EqualCredit, 
		ABS(sh.Debit-sh.Credit) AS pCol_C_EqualDebit, 
		0 AS pCol_C_EqualCredit, 
		'SALE' AS pCol_RemainingAmount
	FROM saleheaders sh
		LEFT JOIN nomenclatures nom ON nom.FUID = sh.NomenclatureToFUID
		LEFT JOIN purchaseheaders ph ON ph.PHDocumentFUID = sh.PHDocumentFUID
		LEFT JOIN documents dbNO ON dbNO.FUID = sh.PHDocumentFUID
	WHERE sh.FUID IN ( {0} )",
                    ToIdList(SelectedShId)
                    );

                // Mirrors the sale query: pCol_NewFUID and pCol_SHFUID are -1,
                // pCol_NewBAExtractFUID holds the purchase FUID, and the remaining amount goes
                // into pCol_C_EqualCredit with a debit of 0. Both queries return the same aliases
                // in the same order, so UNION ALL can stack them.
                string PurchaseSql = string.Format(
                    @"SELECT -1 AS pCol_NewFUID, 
		ph.FUID AS pCol_NewBAExtractFUID, 
		IF(ph.PHDBDebitFUID IS NULL, '', dbNO.DBNo) AS pCol_DBNo, 
		ABS(ph.Debit-ph.Credit) AS pCol_PHRemainingAmount, 
		-1 AS pCol_SHFUID, 
		ph.BAExtractFUID AS pCol_BAExtractFUID, 
		nom.Description AS pCol_Description, 
		DATE_FORMAT(dbNO.SalFulfilDate,'%d.%m.%Y') AS pCol_SalesSalVal, 
		-1 AS pCol_EqualDate, 
		ph.Debit AS pCol_EqualDebit, 
		ph.Credit AS pCol_EqualCredit, 
		0 AS pCol_C_EqualDebit, 
		ABS(ph.Debit-ph.Credit) AS pCol_C_EqualCredit, 
		'PHRemained' AS pCol_RemainingAmount
	FROM purchaseheaders ph
		LEFT JOIN nomenclatures nom ON nom.FUID = ph.NomenclatureFromFUID
		LEFT JOIN documents dbNO ON dbNO.FUID = ph.PHDocumentFUID
	WHERE ph.FUID IN ( {0} )",
                    ToIdList(SelectedPhId)
                    );

                string Sql = "";
                // Picks the query by which list is empty: no purchase ids gives sales only, no
                // sale ids gives purchases only, and otherwise both are returned with sales first.
                // These checks test the raw arguments, not the ToIdList result.
                if (SelectedPhId == "")
                    Sql = SalesSql;
                else if (SelectedShId == "")
                    Sql = PurchaseSql;
                else
                    Sql = string.Format("{0} UNION ALL {1}", SalesSql, PurchaseSql);

                // Only the first table is read. Its rows become grid rows in query order, which is
                // also the order btnRandomize_Click fills amounts in.
                global::Utils.Definitions.TDataSetStruct DataSet = DatabaseUtils.DBUtils.GetDataSet(Sql);

                foreach (System.Data.DataRow dr in DataSet.dataSet.Tables[0].Rows)
                {
                    AddLineData(dr);
                }

                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Amount setup error: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Appends one grid row and copies each column from the query row by its shared name. Both
        /// queries put -1 into pCol_EqualDate, which is shown through gf.IntToDateS. The two amount
        /// cells become empty float editors through AddTextColumnValue, which is why later code can
        /// cast their values to pTextBoxCellValue.
        /// </summary>
        private void AddLineData(DataRow dr)
        {
            DataGridViewRow gridRow = null;

            grdLines.Rows.Add();
            // AllowUserToAddRows is false, so there is no placeholder row and the last index is
            // the row just added.
            gridRow = grdLines.Rows[grdLines.Rows.Count - 1];

            gridRow.Cells["pCol_NewFUID"].Value = dr["pCol_NewFUID"].ToString();
            gridRow.Cells["pCol_NewBAExtractFUID"].Value = dr["pCol_NewBAExtractFUID"].ToString();
            gridRow.Cells["pCol_EqualDate"].Value = gf.IntToDateS(Convert.ToInt32(dr["pCol_EqualDate"]));
            gridRow.Cells["pCol_EqualDebit"].Value = Functions.MakeDoubleForGrid(dr["pCol_EqualDebit"]);
            gridRow.Cells["pCol_EqualCredit"].Value = Functions.MakeDoubleForGrid(dr["pCol_EqualCredit"]);
            gridRow.Cells["pCol_C_EqualDebit"].Value = Functions.MakeDoubleForGrid(dr["pCol_C_EqualDebit"]);
            gridRow.Cells["pCol_C_EqualCredit"].Value = Functions.MakeDoubleForGrid(dr["pCol_C_EqualCredit"]);
            gridRow.Cells["pCol_PHRemainingAmount"].Value = FinFunc.GetObjValInt(dr["pCol_PHRemainingAmount"], -1);
            gridRow.Cells["pCol_Description"].Value = dr["pCol_Description"].ToString();
            gridRow.Cells["pCol_SalesSalVal"].Value = dr["pCol_SalesSalVal"].ToString();
            gridRow.Cells["pCol_DBNo"].Value = dr["pCol_DBNo"].ToString();
            // The hidden key columns use -1 as the GetObjValInt fallback, the same value the
            // queries use for "no key".
            gridRow.Cells["pCol_SHFUID"].Value = FinFunc.GetObjValInt(dr["pCol_SHFUID"], -1);
            gridRow.Cells["pCol_BAExtractFUID"].Value = FinFunc.GetObjValInt(dr["pCol_BAExtractFUID"], -1);
            Functions.AddTextColumnValue(gridRow.Cells["pCol_DebitVal"], "", TEditType.etFloat, false, 50);
            Functions.AddTextColumnValue(gridRow.Cells["pCol_CreditVal"], "", TEditType.etFloat, false, 50);
            gridRow.Cells["pCol_RemainingAmount"].Value = dr["pCol_RemainingAmount"].ToString();
            grdLines.Focus();
            bool @do = grdLines.Focus();
        }

        /// <summary>
        /// Shows zero for the entered debit and credit sums until Randomize recalculates them.
        /// </summary>
        private void dlgBankMultipleEqualizatioons_SetAmounts_Load(object sender, EventArgs e)
        {
            this.pLabel9.Text = Functions.MakeDouble(0d);
            this.pLabel10.Text = Functions.MakeDouble(0d);
        }

        /// <summary>
        /// Each finished cell edit re-sums the grid, so the labels follow what the user typed.
        /// </summary>
        private void grdLines_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Randomize();
        }

        /// <summary>
        /// Changes no cell. It sums the pCol_DebitVal and pCol_CreditVal text of all rows, with 0
        /// for text that can't be read, and shows the sums and what is left of each Setup total.
        /// For example, a sales total of 500 with debits of 120 and 80 gives pLabel10 = 200 and
        /// pLabel23 = 300.
        /// </summary>
        private void Randomize()
        {
            // Any exception is swallowed and the labels keep their old text. One case is a cell
            // whose value is not a pTextBoxCellValue, where .Text throws on the null reference.
            try
            {
                decimal DebitTotalSum = 0;
                decimal CreditTotalSum = 0;

                foreach (DataGridViewRow dr in grdLines.Rows)
                {
                    decimal DebitVal = FinFunc.GetObjValDecimal((dr.Cells["pCol_DebitVal"].Value as pTextBoxCellValue).Text, 0.0m);
                    decimal CreditVal = FinFunc.GetObjValDecimal((dr.Cells["pCol_CreditVal"].Value as pTextBoxCellValue).Text, 0.0m);

                    DebitTotalSum = DebitTotalSum + DebitVal;
                    CreditTotalSum = CreditTotalSum + CreditVal;
                }

                this.pLabel9.Text = Functions.MakeDouble(CreditTotalSum);
                this.pLabel10.Text = Functions.MakeDouble(DebitTotalSum);
                // Remaining equals the starting total minus the entered amount, so it goes
                // negative when more is entered than was unequalized.
                this.pLabel23.Text = Functions.MakeDouble(UnequalizedSalesTotal - DebitTotalSum);
                this.pLabel6.Text = Functions.MakeDouble(UnequalizedPurchasedTotal - CreditTotalSum);
            }
            catch { }
        }

        /// <summary>
        /// Picks one of three cases by comparing the typed targets with the Setup totals.
        /// </summary>
        private void btnRandomize_Click(object sender, EventArgs e)
        {
            // Case 1 applies when the typed net (sales − purchase) equals the unequalized net.
            // Every row is then filled with its full remaining amount, whatever the typed values
            // are. For example, totals of 500 and 200 with targets of 400 and 100 give 300 = 300,
            // so every row is filled in full.
            if (FinFunc.GetObjValDecimal(txtTotalSalesToEqualize.Text, 0.0m) - FinFunc.GetObjValDecimal(txtTotalPurchaseToEqualize.Text, 0.0m) == UnequalizedSalesTotal - UnequalizedPurchasedTotal)
            {
                foreach (DataGridViewRow dr in grdLines.Rows)
                {
                    // Only nonzero remaining amounts are written, so a sale row keeps whatever was
                    // in its credit cell and a purchase row keeps its debit cell.
                    if (FinFunc.GetObjValDecimal(dr.Cells["pCol_C_EqualDebit"].Value, 0) != 0)
                        Functions.AddTextColumnValue(dr.Cells["pCol_DebitVal"], FinFunc.GetObjValDecimal(dr.Cells["pCol_C_EqualDebit"].Value, 0.0m), TEditType.etFloat, false, 50);
                    if (FinFunc.GetObjValDecimal(dr.Cells["pCol_C_EqualCredit"].Value, 0) != 0)
                        Functions.AddTextColumnValue(dr.Cells["pCol_CreditVal"], FinFunc.GetObjValDecimal(dr.Cells["pCol_C_EqualCredit"].Value, 0.0m), TEditType.etFloat, false, 50);
                }
                Randomize();
            }
            else if ((FinFunc.GetObjValDecimal(txtTotalSalesToEqualize.Text, 0.0m) == 0 && UnequalizedSalesTotal == 0) || (FinFunc.GetObjValDecimal(txtTotalPurchaseToEqualize.Text, 0.0m) == 0 && UnequalizedPurchasedTotal == 0))
            {
                // Case 2 applies when one side is zero both as a target and as a total; the other
                // side's target is then spread over the rows. When both sides qualify, the sale
                // test is checked first and the purchase target is spread.
                if (FinFunc.GetObjValDecimal(txtTotalSalesToEqualize.Text, 0.0m) == 0 && UnequalizedSalesTotal == 0)
                {
                    // The target may not exceed the unequalized purchase total; otherwise a
                    // warning ends the click before any cell changes.
                    if (UnequalizedPurchasedTotal >= FinFunc.GetObjValDecimal(txtTotalPurchaseToEqualize.Text, 0.0m))
                    {
                        decimal RemainingAmount = FinFunc.GetObjValDecimal(txtTotalPurchaseToEqualize.Text, 0.0m);
                        // Fills greedily in grid order. Each row gets its whole remaining credit
                        // while the target lasts, the first row that doesn't fit gets what is
                        // left, and the loop stops. For example, a target of 250 over rows of 100,
                        // 120 and 80 gives 100, 120 and 30. Rows with 0 remaining, such as sale
                        // rows, get 0 written, and rows after the stop keep their earlier values.
                        foreach (DataGridViewRow dr in grdLines.Rows)
                        {
                            decimal PHRemainingAmount = FinFunc.GetObjValDecimal(dr.Cells["pCol_C_EqualCredit"].Value, 0.0m);
                            if (PHRemainingAmount <= RemainingAmount)
                            {
                                Functions.AddTextColumnValue(dr.Cells["pCol_CreditVal"], PHRemainingAmount, TEditType.etFloat, false, 50);
                                RemainingAmount = RemainingAmount - PHRemainingAmount;
                            }
                            else
                            {
                                Functions.AddTextColumnValue(dr.Cells["pCol_CreditVal"], RemainingAmount, TEditType.etFloat, false, 50);
                                RemainingAmount = 0;
                                break;
                            }
                        }
                    }
                    else
                    {
                        DialogResult dr = gf.pMessage("Сумата която търсите е над по-голяма от общата неиздравнена сума!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    // The sale target is capped by the unequalized sales total in the same way.
                    if (UnequalizedSalesTotal >= FinFunc.GetObjValDecimal(txtTotalSalesToEqualize.Text, 0.0m))
                    {
                        decimal RemainingAmount = FinFunc.GetObjValDecimal(txtTotalSalesToEqualize.Text, 0.0m);
                        // The same greedy fill for the sale side, reading pCol_C_EqualDebit and
                        // writing pCol_DebitVal.
                        foreach (DataGridViewRow dr in grdLines.Rows)
                        {
                            decimal SalesRemainingAmount = FinFunc.GetObjValDecimal(dr.Cells["pCol_C_EqualDebit"].Value, 0.0m);
                            if (SalesRemainingAmount <= RemainingAmount)
                            {
                                Functions.AddTextColumnValue(dr.Cells["pCol_DebitVal"], SalesRemainingAmount, TEditType.etFloat, false, 50);
                                RemainingAmount = RemainingAmount - SalesRemainingAmount;
                            }
                            else
                            {
                                Functions.AddTextColumnValue(dr.Cells["pCol_DebitVal"], RemainingAmount, TEditType.etFloat, false, 50);
                                RemainingAmount = 0;
                                break;
                            }

                        }
                    }

                    else
                    {
                        DialogResult dr = gf.pMessage("Сумата която търсите е над по-голяма от общата неиздравнена сума!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Re-sums once after either fill so the labels match the new cells.
                Randomize();
            }
            else
            {
                // Case 3 applies when neither rule holds: only a warning is shown and the grid is
                // left as it was.
                DialogResult dr = gf.pMessage("Сумата която търсите е различна или по-голяма от общата неиздравнена сума!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Nothing is written until three checks pass: a date is set, the user accepts a date
        /// before 1 January of the current year, and no row has both a debit and a credit. The rows
        /// are then saved in one transaction, and the dialog closes with OK only after Commit.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (pdtpEqualizationDate.Value == -1)
            {
                DialogResult dr = gf.pMessage("Датата не може да е празно поле!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                bool @do = pdtpEqualizationDate.Focus();
                return;
            }
            // Dates from an earlier year are allowed but need a Yes; answering No returns without
            // saving.
            if (gf.IntToDate(pdtpEqualizationDate.Value) < new System.DateTime(System.DateTime.Now.Year, 1, 1))
            {
                if (gf.pMessage("Датата е от предходна година! Сигурни ли сте, че искате да издравните документи с тази дата?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }

            foreach (DataGridViewRow dr in grdLines.Rows)
            {
                decimal DebitVal = FinFunc.GetObjValDecimal((dr.Cells["pCol_DebitVal"].Value as pTextBoxCellValue).Text, 0.0m);
                decimal CreditVal = FinFunc.GetObjValDecimal((dr.Cells["pCol_CreditVal"].Value as pTextBoxCellValue).Text, 0.0m);
                // A row may settle either its sale side or its purchase side, not both at once.
                if(DebitVal != 0 && CreditVal != 0)
                {
                    DialogResult dr1 = gf.pMessage("Не могат да бъдат издравнени покупка и продажба в един ред!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }    
            }

            try
            {
                // Later commands attach DatabaseUtils.DBUtils.dbTransaction, so the inserts and
                // updates below commit or roll back together.
                global::Utils.Definitions.TTransactionStruct TS = DatabaseUtils.DBUtils.BeginTransaction();

                dlgProgressBar Form_ProgressBar = new dlgProgressBar();

                Form_ProgressBar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Подравняване .....");
                Form_ProgressBar.Text = pLanguageClass.lngMain.TranslateOneValue("Подравняване .....");

                Form_ProgressBar.Show(this);
                // There is one progress step per grid row, including rows skipped because both
                // amounts are 0.
                Form_ProgressBar.progBar.Maximum = grdLines.Rows.Count;
                Form_ProgressBar.progBar.Value = 0;
                foreach (DataGridViewRow dr in grdLines.Rows)
                {
                    // Keys and amounts come back from the columns filled by AddLineData; -1 means
                    // the row has no key of that kind.
                    int SalesNewFUID = FinFunc.GetObjValInt(dr.Cells["pCol_NewFUID"].Value, -1);
                    int PurchasedNewFUID = FinFunc.GetObjValInt(dr.Cells["pCol_NewBAExtractFUID"].Value, -1);
                    // Compared with 1 below; the fallback is 0.
                    int isUnEqualized = FinFunc.GetObjValInt(dr.Cells["pCol_DBNo"].Value, 0);
                    decimal SalesRemainingAmount = FinFunc.GetObjValDecimal(dr.Cells["pCol_C_EqualDebit"].Value.ToString(), 0.0m);
                    decimal PHRemainingAmount = FinFunc.GetObjValDecimal(dr.Cells["pCol_C_EqualCredit"].Value.ToString(), 0.0m);
                    decimal DebitVal = FinFunc.GetObjValDecimal((dr.Cells["pCol_DebitVal"].Value as pTextBoxCellValue).Text, 0.0m);
                    decimal CreditVal = FinFunc.GetObjValDecimal((dr.Cells["pCol_CreditVal"].Value as pTextBoxCellValue).Text, 0.0m);
                    int dateEqual = pdtpEqualizationDate.Value;
                    // Holds the pCol_PHRemainingAmount value; it is later passed as @CUSERFUID and
                    // inside @SHSalVAL.
                    int ExtractFUID = FinFunc.GetObjValInt(dr.Cells["pCol_PHRemainingAmount"].Value, -1);
                    int FifoFuid = FinFunc.GetObjValInt(dr.Cells["pCol_SHFUID"].Value, -1);
                    int PHFifoFuid = FinFunc.GetObjValInt(dr.Cells["pCol_BAExtractFUID"].Value, -1);
                    string Description = dr.Cells["pCol_Description"].Value.ToString();
                    string SalesSalVal = dr.Cells["pCol_RemainingAmount"].Value.ToString();
                    

                    // A row with both amounts at 0 writes nothing.
                    if (CreditVal != 0 || DebitVal != 0)
                    {
                        MySqlCommand cmdx = DatabaseUtils.DBUtils.CommandInsert();
                        // Inserts one equalization record per saved row, linked to the bank
                        // extract. The key ReturnPK gives back becomes _EqFUID, which ties the
                        // header update, the hypofiforemainings update and AddFUIDInEqData to this
                        // record.
                        cmdx.CommandText = "INSERT INTO equalization ( " +
                                    "`TimeStamp`, " +
                                    "`BAExtractFUID` ) " +
                                    "VALUES ( " +
                                    "CURRENT_TIMESTAMP, " +
                                    "@EXTRACTFUID)";
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@EXTRACTFUID", BankExtractFUID));
                        cmdx.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        int checkRecord = cmdx.ExecuteNonQuery();
                        int _EqFUID = DatabaseUtils.DBUtils.ReturnPK("equalization", "FUID");

                        // The header is updated only for a row that has a sale or purchase key and
                        // whose pCol_DBNo converts to 1.
                        if ((SalesNewFUID != -1 || PurchasedNewFUID != -1) && isUnEqualized == 1)
                        {
                            string Sql = "";
                            // The sale key takes priority. The query selects the header with FOR
                            // UPDATE, and its POSFUID decides whether the period is closed.
                            if (SalesNewFUID != -1)
                                Sql = string.Format(@"SELECT *  FROM saleheaders WHERE FUID = {0} FOR UPDATE;", SalesNewFUID);
                            else
                                Sql = string.Format(@"SELECT *  FROM purchaseheaders WHERE FUID = {0} FOR UPDATE;", PurchasedNewFUID);
                            global::Utils.Definitions.TDataSetStruct DS = DatabaseUtils.DBUtils.GetDataSet(Sql);
                            // A failed query, a missing header or a closed period skips the header
                            // update without a message, and the row's other writes still happen.
                            if (DS.BasePackage.Result == 0)
                            {
                                if (DS.dataSet.Tables[0].Rows.Count > 0)
                                {
                                    if (!gf.CheckForClosedPeriod(DS.dataSet.Tables[0].Rows[0]["POSFUID"]))
                                    {
                                        // A false result aborts the whole save: everything in this
                                        // transaction is rolled back and the dialog stays open.
                                        if (!BankEqualizations.EqualizeAfterAddLine(PurchasedNewFUID, SalesNewFUID, DebitVal, CreditVal, dateEqual, _EqFUID))
                                        {
                                            global::Utils.Definitions.TBaseStruct BS = DatabaseUtils.DBUtils.Rollback();
                                            DialogResult dr1 = gf.pMessage("Издравняването не бе проведено!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                    }
                                }
                            }
                        }

                        cmdx = DatabaseUtils.DBUtils.CommandUpdate();
                        string SqlText = "";

                        // Updates the hypofiforemainings row whose FUID equals the new
                        // equalization key, setting CRecordVersion and CUserFUID.
                        SqlText = "UPDATE hypofiforemainings SET hypofiforemainings.CRecordVersion = @CRECORDVERSION, " +
                            "hypofiforemainings.CUserFUID = @CUSERFUID WHERE FUID = " + _EqFUID;

                        cmdx.CommandText = SqlText;
                        
                        if (Math.Abs(DebitVal - CreditVal) > Math.Abs(SalesRemainingAmount - PHRemainingAmount))
                        {
                            cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Credit", Math.Abs(Math.Abs(DebitVal - CreditVal) - Math.Abs(SalesRemainingAmount - PHRemainingAmount))));              
                            cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Debit", Math.Abs(Math.Abs(DebitVal - CreditVal) - Math.Abs(SalesRemainingAmount - PHRemainingAmount))));
                        }
                        else
                        {
                            cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Credit", 0));
                            cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Debit", 0));
                        }
                        // The version is one above what GetRecordVersion returns for the bank
                        // extract.
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@CRECORDVERSION", FinFunc.GetRecordVersion(BankExtractFUID) + 1));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CUSERFUID", ExtractFUID));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@ExtractFUID", BankAccountFUID));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@dateEqual", dateEqual));
                        if (SalesNewFUID != -1)
                            cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@SalesNewFUID", 7));
                        else
                               cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@SalesNewFUID", 8));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@SHSalVAL", "7/" + ExtractFUID.ToString()));
                        if (PurchasedNewFUID != -1)
                            cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@SalesSalVal", SalesSalVal + "/"));
                        else
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@SalesSalVal", Description + "/"));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimalNoZero("@DebitVal", DebitVal));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimalNoZero("@CreditVal", CreditVal));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimalNoZero("@C_DebitVal", DebitVal));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimalNoZero("@C_CreditVal", CreditVal));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@OriginalFUID", Description));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@SalesFifoUID", SalesNewFUID));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@FirstFifoFUID", PurchasedNewFUID));
                        if (GV.gv.UserData.isSupport)
                            cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@EXPERTFUID", MySql.Data.MySqlClient.MySqlDbType.Int32, System.DBNull.Value));
                        else
                            cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@EXPERTFUID", GV.gv.UserData.ID));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@SalDebit", DebitVal));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@SalCredit", CreditVal));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@PHFIFOFUID", PHFifoFuid));
                        cmdx.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@SHFIFOFUID", FifoFuid));
                        cmdx.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        int lineCount = cmdx.ExecuteNonQuery();

                        // Runs for every row with a sale or purchase key, whether or not the
                        // header update ran.
                        if (!(SalesNewFUID == -1 && PurchasedNewFUID == -1))
                        {
                            AddFUIDInEqData(SalesNewFUID, PurchasedNewFUID, _EqFUID);
                        }
                    }

                    Form_ProgressBar.progBar.Value += 1;
                    Form_ProgressBar.Refresh();
                    // DoEvents lets the progress form repaint while the loop runs on the UI
                    // thread.
                    System.Windows.Forms.Application.DoEvents();
                }

                Form_ProgressBar.Dispose();
                // Commit runs only after every row has been processed. Setting DialogResult to OK
                // then closes the dialog when it is shown modally.
                DatabaseUtils.DBUtils.Commit();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception in the loop rolls back every row written so far; the user sees a
                // warning and the message is logged.
                DatabaseUtils.DBUtils.Rollback();
                DialogResult dr = gf.pMessage("Издравняването не бе проведено!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FileUtils.WriteInLogIMA(this.Name + " - Неуспешно съхранение: " + ex.Message);
            }
        }
        /// <summary>
        /// Records the line for the new equalization and then recalculates the remaining amount of
        /// the affected header. When a purchase FUID is set, only the purchase side is refreshed.
        /// </summary>
        // Settles a sale or purchase header (its FUID; the other is -1) by the amount of the bank line just
        // added: a sale's credit grows by the line's debit, a purchase's debit by the line's credit, and the
        // header remembers the equalization and its date. False when no header took it.
        static class BankEqualizations
        {
            /// <summary>
            /// Succeeds only when exactly one row is updated, so no match and several matches both
            /// return false. An exception is logged and also returns false. For example, a sale
            /// with a Credit of 40 and a line debit of 60 ends with a Credit of 100.
            /// </summary>
            public static bool EqualizeAfterAddLine(int purchaseFUID, int salesFUID, decimal debit, decimal credit, int date, int eqFUID)
            {
                MySqlCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
                // salesFUID is checked first, so when both keys are set only the sale header
                // changes.
                if (salesFUID != -1)
                {
                    // IFNULL treats a NULL Credit as 0, because in SQL NULL plus an amount stays
                    // NULL.
                    cmd.CommandText = "UPDATE saleheaders SET Credit = IFNULL(Credit, 0) + @amount, EqualizationFUID = @eq, EqualizationDate = @date WHERE FUID = @fuid";
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@amount", debit));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@fuid", salesFUID));
                }
                else
                {
                    // The purchase side adds the line's credit to Debit, the reverse of the sale
                    // side.
                    cmd.CommandText = "UPDATE purchaseheaders SET Debit = IFNULL(Debit, 0) + @amount, EqualizationFUID = @eq, EqualizationDate = @date WHERE FUID = @fuid";
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@amount", credit));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@fuid", purchaseFUID));
                }
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@eq", eqFUID));
                // @date carries the integer date the picker holds, not a DateTime.
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@date", date));
                // Joins the caller's open transaction, so the Rollback in btnOK_Click also undoes
                // this update.
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                try
                {
                    return cmd.ExecuteNonQuery() == 1;
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("EqualizeAfterAddLine: " + ex.Message);
                    return false;
                }
            }
        }

        /// <summary>
        /// Called by btnOK_Click after the row's hypofiforemainings update, with the _EqFUID from
        /// the equalization insert.
        /// </summary>
        private void AddFUIDInEqData(int salesNewFUID, int purchasedNewFUID, int eqFUID)
        {
            // Passes both header keys, one of which may be -1, with the equalization key; the
            // remaining arguments are fixed at -1 and false.
            global::ima.Equalization.InsertEqualizationLineNew(purchasedNewFUID, salesNewFUID, -1, -1, eqFUID, -1, -1, false);
            if (!(purchasedNewFUID == -1))
            {
                bool checkRec = global::ima.Equalization.UpdatePHRemainingAmount(purchasedNewFUID);
            }
            else
            {
                bool checkRec = global::ima.Equalization.UpdateSHRemainingAmount(salesNewFUID);
            }

        }
    }
}
