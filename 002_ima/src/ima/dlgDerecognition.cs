/*
 * Records the derecognition of one row of table fa from a modal dialog. Setup must run first: it
 * stores the row id, fills the four account combos, preselects both document numbers and shows the
 * current amounts. On OK the handler validates the inputs and opens a transaction. Depending on
 * the row's status columns it may first call the amortization routines for the day before the
 * chosen date. It then re-reads the amounts, inserts the accounting, tax and derecognition
 * entries, sets exit_d and commits.
 */
using DatabaseUtils;
using System;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace ima
{
    using DatabaseUtils;
    using pComponents;
    using Repository;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Utils;

    public class dlgDerecognition : dlgBase
    {
        private pLabel lblActionDate;
        private pLabel lblComment;
        private pTextBox tbComment;
        private pCollapsePanel cpTaxLoss;
        /// <summary>
        /// Tax amount read from tax_amt_book_eur; it feeds the tax entry negated.
        /// </summary>
        public pTextBox tbBruttoTax;
        private pLabel lblTaxAmount;
        private pCollapsePanel cpDerecognitionDoc;
        private pPanel pnlDerecognitionAmount;
        private pPanel pnlDerecognitionLine;
        private pLabel lblDerecognitionAmount;
        /// <summary>
        /// Amount read from book_amt_acc_eur; it feeds the accounting entry negated.
        /// </summary>
        public pTextBox tbAmortSoFarAcc;
        private pCollapsePanel cpRecognitionDoc;
        private pPanel pnlRecognitionAmount;
        private pPanel pnlRecognitionLine;
        private pLabel lblRecognitionAmount;
        /// <summary>
        /// Amount read from book_val_eur; it is used by all three inserts.
        /// </summary>
        public pTextBox tbBrutto;
        private pMultiColumnCombo cmbDerecognitionAccount;
        private pMultiColumnCombo cmbDerecognitionNumber;
        private pLabel lblDerecognitionAccount;
        private pLabel lblDerecognitionNumber;
        private pMultiColumnCombo cmbRecognitionAccount;
        private pMultiColumnCombo cmbRecognitionNumber;
        private pLabel lblRecognitionAccount;
        private pLabel lblRecognitionNumber;
        /// <summary>
        /// Holds dates as integers; -1 means no date.
        /// </summary>
        public pSpecialDateTimePicker dtp;
        /// <summary>
        /// Id of the fa row, set only by Setup; btnOK_Click uses it in every query and insert.
        /// </summary>
        private int m_faID = -1;
        /// <summary>
        /// Loaded from last_amort_d in Setup; it is the lower bound for the chosen date.
        /// </summary>
        public int LastAmortDate = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgDerecognition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 on success and -1 on any exception, which is logged, for example when no row
        /// matches or last_amort_d is DBNull.
        /// </summary>
        public int Setup(int faID)
        {
            try
            {
                m_faID = faID;
                // All four combos run the same query with the same arguments, so each list offers
                // the same accounts.
                Functions.FillMultiColumnCombo(cmbRecognitionNumber, "DT", "SI", AccType.GetAccNoDataSetMultiColumn_ID((object)1, -1), false, true);
                Functions.FillMultiColumnCombo(cmbRecognitionAccount, "DT", "SI", AccType.GetAccNoDataSetMultiColumn_ID((object)1, -1), false, true);
                Functions.FillMultiColumnCombo(cmbDerecognitionNumber, "DT", "SI", AccType.GetAccNoDataSetMultiColumn_ID((object)1, -1), false, true);
                Functions.FillMultiColumnCombo(cmbDerecognitionAccount, "DT", "SI", AccType.GetAccNoDataSetMultiColumn_ID((object)1, -1), false, true);
                global::Utils.Definitions.TDataSetStruct dataSetStruct1 = global::DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT dt_acq_db, reg_nr_sub_db, book_amt_acc_eur, tax_amt_book_eur, book_val_eur, last_amort_d FROM fa WHERE id = {0}", faID));
                // A NULL column yields -1, leaving that combo unselected. The account combos are
                // never preselected, so the user must pick both before OK can pass.
                Functions.SetComboValue(cmbRecognitionNumber, (object)FinFunc.GetObjValInt(dataSetStruct1.dataSet.Tables[0].Rows[0]["dt_acq_db"], -1));
                Functions.SetComboValue(cmbDerecognitionNumber, (object)FinFunc.GetObjValInt(dataSetStruct1.dataSet.Tables[0].Rows[0]["reg_nr_sub_db"], -1));
                this.LastAmortDate = System.Convert.ToInt32(dataSetStruct1.dataSet.Tables[0].Rows[0]["last_amort_d"]);
                // The picker starts on the last amortization date, the earliest value the OK check
                // accepts.
                this.dtp.Value = global::Utils.gf.DateToInt(global::Utils.gf.IntToDate(this.LastAmortDate));
                this.tbComment.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Derecognition");
                // A NULL amount leaves the box empty, which is later read as 0.0.
                if (!(dataSetStruct1.dataSet.Tables[0].Rows[0]["book_amt_acc_eur"] == (object)System.DBNull.Value))
                    this.tbAmortSoFarAcc.Text = Functions.MakeDouble(System.Convert.ToDouble(dataSetStruct1.dataSet.Tables[0].Rows[0]["book_amt_acc_eur"]));
                if (!(dataSetStruct1.dataSet.Tables[0].Rows[0]["tax_amt_book_eur"] == (object)System.DBNull.Value))
                {
                    this.tbBruttoTax.Text = Functions.MakeDouble(System.Convert.ToDouble(dataSetStruct1.dataSet.Tables[0].Rows[0]["tax_amt_book_eur"]));
                }
                if (!(dataSetStruct1.dataSet.Tables[0].Rows[0]["book_val_eur"] == (object)System.DBNull.Value))
                    this.tbBrutto.Text = Functions.MakeDouble(System.Convert.ToDouble(dataSetStruct1.dataSet.Tables[0].Rows[0]["book_val_eur"]));
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgDerecognition.Setup error: " + ex.Message);
                return -1;
            }
        }

        #region other
        /// <summary>
        /// Puts the focus on the date picker when the dialog opens.
        /// </summary>
        private void Window_Load(object sender, EventArgs e)
        {
            this.dtp.Focus();
            this.SetTitle(-1, -1);
        }

        /// <summary>
        /// The checks run in order. The first one that fails shows its message, focuses the field
        /// concerned and leaves the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.dtp.Value == -1)
            {
                global::Utils.gf.pMessage("Missing Derecognition Date", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dtp.Focus();
            }
            else if (Functions.ComboSelValue(this.cmbRecognitionNumber) == -1 || Functions.ComboSelValue(this.cmbDerecognitionNumber) == -1)
            {
                global::Utils.gf.pMessage("Missing Derecognition Document Inputs ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (Functions.ComboSelValue(this.cmbRecognitionNumber) == -1)
                    this.cmbRecognitionNumber.Focus();
                else
                    this.cmbDerecognitionNumber.Focus();
            }
            else if (Functions.ComboSelValue(this.cmbRecognitionAccount) == -1 || Functions.ComboSelValue(this.cmbDerecognitionAccount) == -1)
            {
                global::Utils.gf.pMessage("Missing Derecognition Accounting Entries", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (Functions.ComboSelValue(this.cmbRecognitionAccount) == -1)
                    this.cmbRecognitionAccount.Focus();
                else
                    this.cmbDerecognitionAccount.Focus();
            }
            else if (this.dtp.Value < this.LastAmortDate)
            {
                global::Utils.gf.pMessage("Must be greater than the last amortization date!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dtp.Focus();
            }
            else
            {
                // Everything from the status read to the update of exit_d runs inside this
                // transaction.
                DBUtils.BeginTransaction();
                // Only a row with is_posted_db = 1 is read here, and Rows[0] requires at least
                // one.
                DataRow row = global::DatabaseUtils.DBUtils.GetDataSet("SELECT fa_id, reg_status_d, reg_status_tax_d, dem_reg_status_d, dem_reg_status_tax_d FROM fa WHERE fa.is_posted_db = 1 AND fa_id = " + (object)this.m_faID).dataSet.Tables[0].Rows[0];
                // This block is entered when at least one of reg_status_d and reg_status_tax_d is
                // DBNull. Inside it, only the routine whose column is set gets called.
                if (!(row["reg_status_d"] != (object)System.DBNull.Value && row["reg_status_tax_d"] != (object)System.DBNull.Value))
                {
                    // The prompt appears only when the chosen date is more than one day past
                    // LastAmortDate. For example, two days later prompts, while the very next day
                    // goes straight on.
                    if (this.dtp.Value > global::Utils.gf.DateToInt(global::Utils.gf.IntToDate(this.LastAmortDate).AddDays(1.0)))
                    {
                        if (global::Utils.gf.pMessage("Are you sure you want to Derecognise? This will delete the last amortization!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            // Answering No undoes the transaction and keeps the dialog open for
                            // another attempt.
                            DBUtils.Rollback();
                            return;
                        }
                        try
                        {
                            // Both routines receive the day before the chosen derecognition date.
                            if (row["reg_status_d"] != (object)System.DBNull.Value)
                                Depreciation.ProcessAccountingAmort(this.m_faID, global::Utils.gf.DateToInt(global::Utils.gf.IntToDate(this.dtp.Value).AddDays(-1.0)));
                            if (row["reg_status_tax_d"] != (object)System.DBNull.Value)
                                Depreciation.ProcessTaxAmort(this.m_faID, global::Utils.gf.DateToInt(global::Utils.gf.IntToDate(this.dtp.Value).AddDays(-1.0)));
                        }
                        catch (Exception ex)
                        {
                            // A failure in either amortization call undoes the transaction, logs
                            // the error and leaves the dialog open.
                            DBUtils.Rollback();
                            FileUtils.WriteInLogIMA("DerecognitionDlg btnOK_Click last amortization: " + ex.Message);
                            global::Utils.gf.pMessage("Erorr in: Derecognition - last amortization delete!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }
                // The amounts are read again after the optional amortization calls. This way the
                // boxes, and the inserts that read them, reflect the row as it now stands.
                global::Utils.Definitions.TDataSetStruct dataSetStruct = global::DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT dt_acq_db, reg_nr_sub_db, book_amt_acc_eur, tax_amt_book_eur, book_val_eur, last_amort_d FROM fa WHERE id = {0}", this.m_faID));
                if (dataSetStruct.dataSet.Tables[0].Rows[0]["book_amt_acc_eur"] != (object)System.DBNull.Value)
                    this.tbAmortSoFarAcc.Text = Functions.MakeDouble(System.Convert.ToDouble(dataSetStruct.dataSet.Tables[0].Rows[0]["book_amt_acc_eur"]));
                if (dataSetStruct.dataSet.Tables[0].Rows[0]["tax_amt_book_eur"] != (object)System.DBNull.Value)
                    this.tbBruttoTax.Text = Functions.MakeDouble(System.Convert.ToDouble(dataSetStruct.dataSet.Tables[0].Rows[0]["tax_amt_book_eur"]));
                if (dataSetStruct.dataSet.Tables[0].Rows[0]["book_val_eur"] != (object)System.DBNull.Value)
                    this.tbBrutto.Text = Functions.MakeDouble(System.Convert.ToDouble(dataSetStruct.dataSet.Tables[0].Rows[0]["book_val_eur"]));
                // The number and account come from the derecognition combos. With brutto 1000 and
                // accumulated 400, this passes 1000 and -400.
                bool uDep1 = Depreciation.InsertAccAmort(this.m_faID, Functions.ComboSelValue(this.cmbDerecognitionNumber), Functions.ComboSelValue(this.cmbDerecognitionAccount), FinFunc.GetObjValDouble((object)this.tbBrutto.Text, 0.0), -FinFunc.GetObjValDouble((object)this.tbAmortSoFarAcc.Text, 0.0), this.dtp.Value, true, false);
                // Same pattern for tax: with brutto 1000 and tax 300, this passes 1000 and -300.
                bool uDep2 = Depreciation.InsertTaxAmort(this.m_faID, FinFunc.GetObjValDouble((object)this.tbBrutto.Text, 0.0), -FinFunc.GetObjValDouble((object)this.tbBruttoTax.Text, 0.0), this.dtp.Value, true, false);
                // The recognition combos supply the number and account, and the full brutto is
                // passed negated: -1000 for brutto 1000.
                bool uDep3 = Depreciation.InsertDerecognition(this.m_faID, Functions.ComboSelValue(this.cmbRecognitionNumber), Functions.ComboSelValue(this.cmbRecognitionAccount), -FinFunc.GetObjValDouble((object)this.tbBrutto.Text, 0.0), this.dtp.Value);
                // Stores the chosen date as the row's exit date before the commit.
                global::DatabaseUtils.DBUtils.RunOneSQL(string.Format("UPDATE fa SET exit_d = {0} WHERE fa_id = {1}", this.dtp.Value, this.m_faID), false, false);
                global::DatabaseUtils.DBUtils.Commit();
                // Setting OK closes the modal dialog and reports success to the caller.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Releases the designer component container, then lets the base dialog dispose the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects btnOK to btnOK_Click and Load to Window_Load. The date
        /// starts at -1 until Setup sets it, and the three amount boxes are disabled, so only code
        /// fills them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDerecognition));
            this.dtp = new pSpecialDateTimePicker();
            this.lblActionDate = new pLabel();
            this.lblComment = new pLabel();
            this.tbComment = new pTextBox();
            this.cpTaxLoss = new pCollapsePanel();
            this.tbBruttoTax = new pTextBox();
            this.lblTaxAmount = new pLabel();
            this.cpDerecognitionDoc = new pCollapsePanel();
            this.cmbDerecognitionAccount = new pMultiColumnCombo();
            this.cmbDerecognitionNumber = new pMultiColumnCombo();
            this.lblDerecognitionAccount = new pLabel();
            this.lblDerecognitionNumber = new pLabel();
            this.pnlDerecognitionAmount = new pPanel();
            this.pnlDerecognitionLine = new pPanel();
            this.lblDerecognitionAmount = new pLabel();
            this.tbAmortSoFarAcc = new pTextBox();
            this.cpRecognitionDoc = new pCollapsePanel();
            this.cmbRecognitionAccount = new pMultiColumnCombo();
            this.cmbRecognitionNumber = new pMultiColumnCombo();
            this.lblRecognitionAccount = new pLabel();
            this.lblRecognitionNumber = new pLabel();
            this.pnlRecognitionAmount = new pPanel();
            this.pnlRecognitionLine = new pPanel();
            this.lblRecognitionAmount = new pLabel();
            this.tbBrutto = new pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.cpTaxLoss.SuspendLayout();
            this.cpDerecognitionDoc.SuspendLayout();
            this.pnlDerecognitionAmount.SuspendLayout();
            this.cpRecognitionDoc.SuspendLayout();
            this.pnlRecognitionAmount.SuspendLayout();
            this.SuspendLayout();
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 254);
            this.pPanel1.Size = new System.Drawing.Size(853, 36);
            this.pPanel1.TabIndex = 5;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(653, 1);
            this.imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
            this.imlGridMenu.Images.SetKeyName(0, "apply_24x24.ico");
            this.imlGridMenu.Images.SetKeyName(1, "change_24x24.ico");
            this.imlGridMenu.Images.SetKeyName(2, "postpone_24x24.ico");
            this.imlGridMenu.Images.SetKeyName(3, "clear_24x24.ico");
            this.imlGridMenu.Images.SetKeyName(4, "backup_24x24.ico");
            this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.dtp.Location = new System.Drawing.Point(12, 28);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(123, 22);
            this.dtp.TabIndex = 0;
            this.dtp.UseShortTimeFormat = false;
            this.dtp.Value = -1;
            this.lblActionDate.Int1 = 0;
            this.lblActionDate.Location = new System.Drawing.Point(12, 9);
            this.lblActionDate.Name = "lblActionDate";
            this.lblActionDate.pText1 = "";
            this.lblActionDate.pText2 = "";
            this.lblActionDate.pText3 = "";
            this.lblActionDate.Size = new System.Drawing.Size(136, 16);
            this.lblActionDate.TabIndex = 112;
            this.lblActionDate.Text = "Action Date";
            this.lblActionDate.UseCompatibleTextRendering = true;
            this.lblComment.Int1 = 0;
            this.lblComment.Location = new System.Drawing.Point(183, 9);
            this.lblComment.Name = "lblComment";
            this.lblComment.pText1 = "";
            this.lblComment.pText2 = "";
            this.lblComment.pText3 = "";
            this.lblComment.Size = new System.Drawing.Size(136, 16);
            this.lblComment.TabIndex = 114;
            this.lblComment.Text = "Comment";
            this.lblComment.UseCompatibleTextRendering = true;
            this.tbComment.BackColor = System.Drawing.Color.White;
            this.tbComment.DefaultValue = double.NaN;
            this.tbComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbComment.Location = new System.Drawing.Point(183, 28);
            this.tbComment.Name = "tbComment";
            this.tbComment.pColor = System.Drawing.Color.White;
            this.tbComment.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbComment.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbComment.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbComment.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbComment.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbComment.pText1 = "";
            this.tbComment.pText2 = "";
            this.tbComment.pText3 = "";
            this.tbComment.pType = TEditType.etText;
            this.tbComment.Size = new System.Drawing.Size(443, 22);
            this.tbComment.TabIndex = 1;
            this.tbComment.Value = "";
            this.cpTaxLoss.CanCollapse = false;
            this.cpTaxLoss.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpTaxLoss.ColorInnerLine = System.Drawing.Color.MistyRose;
            this.cpTaxLoss.ColorOuterLine = System.Drawing.Color.FromArgb(255, 183, 183);
            this.cpTaxLoss.Controls.Add((System.Windows.Forms.Control)this.tbBruttoTax);
            this.cpTaxLoss.Controls.Add((System.Windows.Forms.Control)this.lblTaxAmount);
            this.cpTaxLoss.FullHeight = 100;
            this.cpTaxLoss.FullWidth = 200;
            this.cpTaxLoss.Int1 = 0;
            this.cpTaxLoss.Int2 = 0;
            this.cpTaxLoss.Int3 = 0;
            this.cpTaxLoss.Int4 = 0;
            this.cpTaxLoss.Location = new System.Drawing.Point(671, 68);
            this.cpTaxLoss.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpTaxLoss.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpTaxLoss.Name = "cpTaxLoss";
            this.cpTaxLoss.SepparatorLineColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.cpTaxLoss.Size = new System.Drawing.Size(166, 175);
            this.cpTaxLoss.Str1 = null;
            this.cpTaxLoss.Str2 = null;
            this.cpTaxLoss.Str3 = null;
            this.cpTaxLoss.Str4 = null;
            this.cpTaxLoss.TabIndex = 4;
            this.cpTaxLoss.Title = "Tax Loss";
            this.cpTaxLoss.TitleAntiAlias = false;
            this.cpTaxLoss.TitleFont = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cpTaxLoss.TitleFontColor = System.Drawing.Color.Firebrick;
            this.cpTaxLoss.TitleGradientEndColor = System.Drawing.Color.FromArgb(255, 183, 183);
            this.cpTaxLoss.TitleGradientStartColor = System.Drawing.Color.MistyRose;
            this.tbBruttoTax.BackColor = System.Drawing.Color.Beige;
            this.tbBruttoTax.DefaultValue = double.NaN;
            this.tbBruttoTax.Enabled = false;
            this.tbBruttoTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbBruttoTax.Location = new System.Drawing.Point(16, 52);
            this.tbBruttoTax.MaxLength = 100;
            this.tbBruttoTax.Name = "tbBruttoTax";
            this.tbBruttoTax.pAllowNegative = false;
            this.tbBruttoTax.pColor = System.Drawing.Color.Beige;
            this.tbBruttoTax.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbBruttoTax.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbBruttoTax.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbBruttoTax.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbBruttoTax.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbBruttoTax.pText1 = "";
            this.tbBruttoTax.pText2 = "";
            this.tbBruttoTax.pText3 = "";
            this.tbBruttoTax.pType = TEditType.etFloat;
            this.tbBruttoTax.Size = new System.Drawing.Size(136, 22);
            this.tbBruttoTax.TabIndex = 0;
            this.tbBruttoTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBruttoTax.Value = null;
            this.lblTaxAmount.Int1 = 0;
            this.lblTaxAmount.Location = new System.Drawing.Point(16, 33);
            this.lblTaxAmount.Name = "lblTaxAmount";
            this.lblTaxAmount.pText1 = "";
            this.lblTaxAmount.pText2 = "";
            this.lblTaxAmount.pText3 = "";
            this.lblTaxAmount.Size = new System.Drawing.Size(136, 16);
            this.lblTaxAmount.TabIndex = 96;
            this.lblTaxAmount.Text = "Amount";
            this.lblTaxAmount.UseCompatibleTextRendering = true;
            this.cpDerecognitionDoc.CanCollapse = false;
            this.cpDerecognitionDoc.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpDerecognitionDoc.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpDerecognitionDoc.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpDerecognitionDoc.Controls.Add((System.Windows.Forms.Control)this.cmbDerecognitionAccount);
            this.cpDerecognitionDoc.Controls.Add((System.Windows.Forms.Control)this.cmbDerecognitionNumber);
            this.cpDerecognitionDoc.Controls.Add((System.Windows.Forms.Control)this.lblDerecognitionAccount);
            this.cpDerecognitionDoc.Controls.Add((System.Windows.Forms.Control)this.lblDerecognitionNumber);
            this.cpDerecognitionDoc.Controls.Add((System.Windows.Forms.Control)this.pnlDerecognitionAmount);
            this.cpDerecognitionDoc.FullHeight = 100;
            this.cpDerecognitionDoc.FullWidth = 200;
            this.cpDerecognitionDoc.Int1 = 0;
            this.cpDerecognitionDoc.Int2 = 0;
            this.cpDerecognitionDoc.Int3 = 0;
            this.cpDerecognitionDoc.Int4 = 0;
            this.cpDerecognitionDoc.Location = new System.Drawing.Point(341, 68);
            this.cpDerecognitionDoc.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpDerecognitionDoc.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpDerecognitionDoc.Name = "cpDerecognitionDoc";
            this.cpDerecognitionDoc.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpDerecognitionDoc.Size = new System.Drawing.Size(317, 175);
            this.cpDerecognitionDoc.Str1 = null;
            this.cpDerecognitionDoc.Str2 = null;
            this.cpDerecognitionDoc.Str3 = null;
            this.cpDerecognitionDoc.Str4 = null;
            this.cpDerecognitionDoc.TabIndex = 3;
            this.cpDerecognitionDoc.Title = "Derecognition Document";
            this.cpDerecognitionDoc.TitleAntiAlias = false;
            this.cpDerecognitionDoc.TitleFont = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cpDerecognitionDoc.TitleFontColor = System.Drawing.Color.Gray;
            this.cpDerecognitionDoc.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpDerecognitionDoc.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.cmbDerecognitionAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDerecognitionAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDerecognitionAccount.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cmbDerecognitionAccount.columnNames");
            this.cmbDerecognitionAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDerecognitionAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDerecognitionAccount.FormattingEnabled = true;
            this.cmbDerecognitionAccount.Location = new System.Drawing.Point(12, 138);
            this.cmbDerecognitionAccount.Name = "cmbDerecognitionAccount";
            this.cmbDerecognitionAccount.Size = new System.Drawing.Size(294, 23);
            this.cmbDerecognitionAccount.TabIndex = 1;
            this.cmbDerecognitionNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDerecognitionNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDerecognitionNumber.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cmbDerecognitionNumber.columnNames");
            this.cmbDerecognitionNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDerecognitionNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDerecognitionNumber.FormattingEnabled = true;
            this.cmbDerecognitionNumber.Location = new System.Drawing.Point(12, 89);
            this.cmbDerecognitionNumber.Name = "cmbDerecognitionNumber";
            this.cmbDerecognitionNumber.Size = new System.Drawing.Size(294, 23);
            this.cmbDerecognitionNumber.TabIndex = 0;
            this.lblDerecognitionAccount.Int1 = 0;
            this.lblDerecognitionAccount.Location = new System.Drawing.Point(11, 119);
            this.lblDerecognitionAccount.Name = "lblDerecognitionAccount";
            this.lblDerecognitionAccount.pText1 = "";
            this.lblDerecognitionAccount.pText2 = "";
            this.lblDerecognitionAccount.pText3 = "";
            this.lblDerecognitionAccount.Size = new System.Drawing.Size(284, 16);
            this.lblDerecognitionAccount.TabIndex = 127;
            this.lblDerecognitionAccount.Text = "Receivable Account";
            this.lblDerecognitionAccount.UseCompatibleTextRendering = true;
            this.lblDerecognitionNumber.Int1 = 0;
            this.lblDerecognitionNumber.Location = new System.Drawing.Point(11, 70);
            this.lblDerecognitionNumber.Name = "lblDerecognitionNumber";
            this.lblDerecognitionNumber.pText1 = "";
            this.lblDerecognitionNumber.pText2 = "";
            this.lblDerecognitionNumber.pText3 = "";
            this.lblDerecognitionNumber.Size = new System.Drawing.Size(120, 16);
            this.lblDerecognitionNumber.TabIndex = 126;
            this.lblDerecognitionNumber.Text = "Number";
            this.lblDerecognitionNumber.UseCompatibleTextRendering = true;
            this.pnlDerecognitionAmount.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlDerecognitionAmount.Controls.Add((System.Windows.Forms.Control)this.pnlDerecognitionLine);
            this.pnlDerecognitionAmount.Controls.Add((System.Windows.Forms.Control)this.lblDerecognitionAmount);
            this.pnlDerecognitionAmount.Controls.Add((System.Windows.Forms.Control)this.tbAmortSoFarAcc);
            this.pnlDerecognitionAmount.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlDerecognitionAmount.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlDerecognitionAmount.Location = new System.Drawing.Point(1, 23);
            this.pnlDerecognitionAmount.Name = "pnlDerecognitionAmount";
            this.pnlDerecognitionAmount.Size = new System.Drawing.Size(314, 37);
            this.pnlDerecognitionAmount.TabIndex = 101;
            this.pnlDerecognitionLine.BackColor = System.Drawing.Color.Silver;
            this.pnlDerecognitionLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDerecognitionLine.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlDerecognitionLine.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlDerecognitionLine.Location = new System.Drawing.Point(0, 36);
            this.pnlDerecognitionLine.Name = "pnlDerecognitionLine";
            this.pnlDerecognitionLine.Size = new System.Drawing.Size(314, 1);
            this.pnlDerecognitionLine.TabIndex = 101;
            this.lblDerecognitionAmount.Int1 = 0;
            this.lblDerecognitionAmount.Location = new System.Drawing.Point(11, 12);
            this.lblDerecognitionAmount.Name = "lblDerecognitionAmount";
            this.lblDerecognitionAmount.pText1 = "";
            this.lblDerecognitionAmount.pText2 = "";
            this.lblDerecognitionAmount.pText3 = "";
            this.lblDerecognitionAmount.Size = new System.Drawing.Size(136, 16);
            this.lblDerecognitionAmount.TabIndex = 98;
            this.lblDerecognitionAmount.Text = "Amount";
            this.lblDerecognitionAmount.UseCompatibleTextRendering = true;
            this.tbAmortSoFarAcc.BackColor = System.Drawing.Color.Beige;
            this.tbAmortSoFarAcc.DefaultValue = double.NaN;
            this.tbAmortSoFarAcc.Enabled = false;
            this.tbAmortSoFarAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbAmortSoFarAcc.Location = new System.Drawing.Point(169, 9);
            this.tbAmortSoFarAcc.MaxLength = 100;
            this.tbAmortSoFarAcc.Name = "tbAmortSoFarAcc";
            this.tbAmortSoFarAcc.pAllowNegative = false;
            this.tbAmortSoFarAcc.pColor = System.Drawing.Color.Beige;
            this.tbAmortSoFarAcc.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbAmortSoFarAcc.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAmortSoFarAcc.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbAmortSoFarAcc.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbAmortSoFarAcc.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbAmortSoFarAcc.pText1 = "";
            this.tbAmortSoFarAcc.pText2 = "";
            this.tbAmortSoFarAcc.pText3 = "";
            this.tbAmortSoFarAcc.pType = TEditType.etFloat;
            this.tbAmortSoFarAcc.Size = new System.Drawing.Size(136, 22);
            this.tbAmortSoFarAcc.TabIndex = 0;
            this.tbAmortSoFarAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAmortSoFarAcc.Value = null;
            this.cpRecognitionDoc.CanCollapse = false;
            this.cpRecognitionDoc.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpRecognitionDoc.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpRecognitionDoc.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpRecognitionDoc.Controls.Add((System.Windows.Forms.Control)this.cmbRecognitionAccount);
            this.cpRecognitionDoc.Controls.Add((System.Windows.Forms.Control)this.cmbRecognitionNumber);
            this.cpRecognitionDoc.Controls.Add((System.Windows.Forms.Control)this.lblRecognitionAccount);
            this.cpRecognitionDoc.Controls.Add((System.Windows.Forms.Control)this.lblRecognitionNumber);
            this.cpRecognitionDoc.Controls.Add((System.Windows.Forms.Control)this.pnlRecognitionAmount);
            this.cpRecognitionDoc.FullHeight = 100;
            this.cpRecognitionDoc.FullWidth = 200;
            this.cpRecognitionDoc.Int1 = 0;
            this.cpRecognitionDoc.Int2 = 0;
            this.cpRecognitionDoc.Int3 = 0;
            this.cpRecognitionDoc.Int4 = 0;
            this.cpRecognitionDoc.Location = new System.Drawing.Point(12, 68);
            this.cpRecognitionDoc.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpRecognitionDoc.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpRecognitionDoc.Name = "cpRecognitionDoc";
            this.cpRecognitionDoc.SepparatorLineColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.cpRecognitionDoc.Size = new System.Drawing.Size(317, 175);
            this.cpRecognitionDoc.Str1 = null;
            this.cpRecognitionDoc.Str2 = null;
            this.cpRecognitionDoc.Str3 = null;
            this.cpRecognitionDoc.Str4 = null;
            this.cpRecognitionDoc.TabIndex = 2;
            this.cpRecognitionDoc.Title = "Recognition Document";
            this.cpRecognitionDoc.TitleAntiAlias = false;
            this.cpRecognitionDoc.TitleFont = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cpRecognitionDoc.TitleFontColor = System.Drawing.Color.Green;
            this.cpRecognitionDoc.TitleGradientEndColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.cpRecognitionDoc.TitleGradientStartColor = System.Drawing.Color.Honeydew;
            this.cmbRecognitionAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbRecognitionAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbRecognitionAccount.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cmbRecognitionAccount.columnNames");
            this.cmbRecognitionAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbRecognitionAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecognitionAccount.FormattingEnabled = true;
            this.cmbRecognitionAccount.Location = new System.Drawing.Point(12, 138);
            this.cmbRecognitionAccount.Name = "cmbRecognitionAccount";
            this.cmbRecognitionAccount.Size = new System.Drawing.Size(294, 23);
            this.cmbRecognitionAccount.TabIndex = 1;
            this.cmbRecognitionNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbRecognitionNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbRecognitionNumber.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cmbRecognitionNumber.columnNames");
            this.cmbRecognitionNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbRecognitionNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecognitionNumber.FormattingEnabled = true;
            this.cmbRecognitionNumber.Location = new System.Drawing.Point(12, 89);
            this.cmbRecognitionNumber.Name = "cmbRecognitionNumber";
            this.cmbRecognitionNumber.Size = new System.Drawing.Size(294, 23);
            this.cmbRecognitionNumber.TabIndex = 0;
            this.lblRecognitionAccount.Int1 = 0;
            this.lblRecognitionAccount.Location = new System.Drawing.Point(11, 119);
            this.lblRecognitionAccount.Name = "lblRecognitionAccount";
            this.lblRecognitionAccount.pText1 = "";
            this.lblRecognitionAccount.pText2 = "";
            this.lblRecognitionAccount.pText3 = "";
            this.lblRecognitionAccount.Size = new System.Drawing.Size(284, 16);
            this.lblRecognitionAccount.TabIndex = 123;
            this.lblRecognitionAccount.Text = "Receivable Account";
            this.lblRecognitionAccount.UseCompatibleTextRendering = true;
            this.lblRecognitionNumber.Int1 = 0;
            this.lblRecognitionNumber.Location = new System.Drawing.Point(11, 70);
            this.lblRecognitionNumber.Name = "lblRecognitionNumber";
            this.lblRecognitionNumber.pText1 = "";
            this.lblRecognitionNumber.pText2 = "";
            this.lblRecognitionNumber.pText3 = "";
            this.lblRecognitionNumber.Size = new System.Drawing.Size(120, 16);
            this.lblRecognitionNumber.TabIndex = 122;
            this.lblRecognitionNumber.Text = "Number";
            this.lblRecognitionNumber.UseCompatibleTextRendering = true;
            this.pnlRecognitionAmount.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlRecognitionAmount.Controls.Add((System.Windows.Forms.Control)this.pnlRecognitionLine);
            this.pnlRecognitionAmount.Controls.Add((System.Windows.Forms.Control)this.lblRecognitionAmount);
            this.pnlRecognitionAmount.Controls.Add((System.Windows.Forms.Control)this.tbBrutto);
            this.pnlRecognitionAmount.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlRecognitionAmount.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlRecognitionAmount.Location = new System.Drawing.Point(1, 23);
            this.pnlRecognitionAmount.Name = "pnlRecognitionAmount";
            this.pnlRecognitionAmount.Size = new System.Drawing.Size(314, 37);
            this.pnlRecognitionAmount.TabIndex = 101;
            this.pnlRecognitionLine.BackColor = System.Drawing.Color.Silver;
            this.pnlRecognitionLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRecognitionLine.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlRecognitionLine.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlRecognitionLine.Location = new System.Drawing.Point(0, 36);
            this.pnlRecognitionLine.Name = "pnlRecognitionLine";
            this.pnlRecognitionLine.Size = new System.Drawing.Size(314, 1);
            this.pnlRecognitionLine.TabIndex = 101;
            this.lblRecognitionAmount.Int1 = 0;
            this.lblRecognitionAmount.Location = new System.Drawing.Point(11, 12);
            this.lblRecognitionAmount.Name = "lblRecognitionAmount";
            this.lblRecognitionAmount.pText1 = "";
            this.lblRecognitionAmount.pText2 = "";
            this.lblRecognitionAmount.pText3 = "";
            this.lblRecognitionAmount.Size = new System.Drawing.Size(136, 16);
            this.lblRecognitionAmount.TabIndex = 98;
            this.lblRecognitionAmount.Text = "book_val_eur";
            this.lblRecognitionAmount.UseCompatibleTextRendering = true;
            this.tbBrutto.BackColor = System.Drawing.Color.Beige;
            this.tbBrutto.DefaultValue = double.NaN;
            this.tbBrutto.Enabled = false;
            this.tbBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbBrutto.Location = new System.Drawing.Point(169, 9);
            this.tbBrutto.MaxLength = 100;
            this.tbBrutto.Name = "tbBrutto";
            this.tbBrutto.pAllowNegative = false;
            this.tbBrutto.pColor = System.Drawing.Color.Beige;
            this.tbBrutto.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbBrutto.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbBrutto.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbBrutto.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbBrutto.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.tbBrutto.pText1 = "";
            this.tbBrutto.pText2 = "";
            this.tbBrutto.pText3 = "";
            this.tbBrutto.pType = TEditType.etFloat;
            this.tbBrutto.Size = new System.Drawing.Size(136, 22);
            this.tbBrutto.TabIndex = 0;
            this.tbBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBrutto.Value = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 290);
            this.ControlBox = true;
            this.Controls.Add((System.Windows.Forms.Control)this.cpRecognitionDoc);
            this.Controls.Add((System.Windows.Forms.Control)this.cpTaxLoss);
            this.Controls.Add((System.Windows.Forms.Control)this.cpDerecognitionDoc);
            this.Controls.Add((System.Windows.Forms.Control)this.tbComment);
            this.Controls.Add((System.Windows.Forms.Control)this.lblComment);
            this.Controls.Add((System.Windows.Forms.Control)this.dtp);
            this.Controls.Add((System.Windows.Forms.Control)this.lblActionDate);
            this.Name = "dlgDerecognition";
            this.Text = "Derecognition";
            this.Load += new System.EventHandler(this.Window_Load);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.pPanel1, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.lblActionDate, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.dtp, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.lblComment, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.tbComment, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.cpDerecognitionDoc, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.cpTaxLoss, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.cpRecognitionDoc, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.cpTaxLoss.ResumeLayout(false);
            this.cpTaxLoss.PerformLayout();
            this.cpDerecognitionDoc.ResumeLayout(false);
            this.pnlDerecognitionAmount.ResumeLayout(false);
            this.pnlDerecognitionAmount.PerformLayout();
            this.cpRecognitionDoc.ResumeLayout(false);
            this.pnlRecognitionAmount.ResumeLayout(false);
            this.pnlRecognitionAmount.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
