/*
 * A dialog that applies the overpayment on one invoice to another open invoice of the same partner
 * by prefilling and opening a check account journal entry. Setup stores the overpaid invoice's
 * IDs, amounts and exchange rate, fills the bank account combo, and loads the grid with the
 * partner's other unpaid invoices: OutInvoice rows when SH_ID is set, InInvoice rows otherwise.
 * Clicking OK runs Transition_MakeTransition, which validates the amount to close, fills
 * dlgChkAccJournalEdit from the selected row and shows it. If that dialog returns OK, this dialog
 * does too. Setup must run before the dialog is shown, because FillGrid and the OK handler read
 * the fields it sets.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pComponents;

namespace ima
{
    public class dlgOverpayTransition : Repository.dlgBase
    {
        /// <summary>The check account journal's account types that an overpay is booked on: the partner's claims
        /// and liabilities (the types above 1 are the partners' accounts).</summary>
        private static class AccTypes
        {
            /// <summary>
            /// Used when SH_ID is -1, i.e. the overpay is on the InInvoice side.
            /// </summary>
            public const int atClaims = 2;
            /// <summary>
            /// Used when SH_ID is set, i.e. the overpay is on the OutInvoice side.
            /// </summary>
            public const int atLiabilities = 3;
        }

        private pLabel lblBankAccount;
        private pMultiColumnCombo cbxBankAccount;
        private pDBGridViewSpecial_Ima2 dbg;
        private pLabel lblCloseValue;
        private pLabel lblOverpay;
        private pTextBox tb_overpay;
        private pTextBox tb_closevalue;
        private pLabel lblOverpayCurrency;
        private pLabel lblCloseValueCurrency;

        /// <summary>
        /// -1 means "not set". A CurrencyID of -1 removes the currency filters; SH_ID and PH_ID
        /// decide which invoice side is used.
        /// </summary>
        private int CurrencyID = -1;
        private int SH_ID = -1;
        private int PH_ID = -1;
        private int Partner_ID = -1;
        private Decimal Overpay = 0;
        private Decimal Overpay_lcy = 0;
        /// <summary>
        /// Multiplies the closed amount into local-currency debit/credit and is passed to the
        /// journal dialog as its rate; defaults to 1 if Setup is never called.
        /// </summary>
        private Decimal overpayedInvoiceExchangeRate = 1;

        private IContainer components = null;

        public dlgOverpayTransition()
        {
            InitializeComponent();

            dbg.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Both text boxes start at the full overpay, so by default the whole overpay is closed;
        /// the user may lower tb_closevalue before clicking OK.
        /// </summary>
        public void Setup(int currencyID, int SH_ID, int PH_ID, int partnerID, Decimal overpay, Decimal overpay_lcy, decimal overpayedInvoiceExchangeRate, string InvoiceNo)
        {
            CurrencyID = currencyID;
            this.PH_ID = PH_ID;
            this.SH_ID = SH_ID; 
            this.overpayedInvoiceExchangeRate = overpayedInvoiceExchangeRate;
            Partner_ID = partnerID;
            Overpay = overpay;
            Overpay_lcy = overpay_lcy;
            tb_overpay.Text = Functions.MakeDouble(overpay);
            tb_closevalue.Text = Functions.MakeDouble(overpay);
            // Lists only bank accounts linked to the currency in AccCurrencies; with currencyID -1
            // every account is offered.
            string SQLWhatToShow = String.Format(@"select *, '###ALL###' as Name2 from AccBndAccounts where ID in (select BndAcc from AccCurrencies where Currency = {0})", currencyID);
            if (currencyID == -1)
                SQLWhatToShow = @"select * from AccBndAccounts";

            Functions.FillMultiColumnCombo(cbxBankAccount, "ID", "Name", string.Format("{0}", SQLWhatToShow), false, false);
            // Index 0 preselects the first account; on an empty list the setter throws, the catch
            // swallows it and the combo is left without a selection.
            try
            {
                cbxBankAccount.SelectedIndex = 0;
            }
            catch
            {
            }

            // Called last because the query it builds reads the fields assigned above.
            FillGrid();
        }

        private void FillGrid()
        {
            String SQLComm = "";
            String SQLCondition = String.Format(" and OutInvoice.CurrencyID = {0}", CurrencyID);
            String SQLCondition2 = String.Format(" and InInvoice.CurrencyID = {0}", CurrencyID);

            // "1 = 1" keeps the leading " and" valid in the WHERE clause when no currency filter
            // applies.
            if (CurrencyID == -1)
            {
                SQLCondition = " and (1 = 1)";
                SQLCondition2 = " and (1 = 1)";
            }

            // Shows the partner's other invoices that still have a nonzero remaining amount,
            // excluding the overpaid invoice itself. RemainingAmount is rounded to two decimals,
            // and that value is later compared against the close amount.
            if (SH_ID != -1)
                SQLComm = String.Format(@"
 SELECT OutInvoice.ID, Partners.ShortName as u3, sOrderNumber as u4, cast(round(RemainingAmount,2) as decimal(20,2)) as u5,
 lCenaMJ as u16, dExchangeRate as u17, cast('' as char(255)) as u19, cast('' as char(255)) as u26,
 dCreateDate as u12, dDueDate as u13, QuickInfo as u14, lVATType as u31
 FROM OutInvoice
 INNER JOIN (SELECT prt_Name AS ShortName, prt_PartnerID AS ID FROM partners WHERE prt_Deleted = 0) AS Partners ON OutInvoice.SH_ID = Partners.ID
 WHERE OutInvoice.SH_ID = {0} {1} and OutInvoice.ID <> {2} and RemainingAmount <> 0
", Partner_ID, SQLCondition, SH_ID);
            else
                SQLComm = String.Format(@"
 SELECT InInvoice.ID, Partners.ShortName as u3, sOrderNumber as u4, cast(round(RemainingAmount,2) as decimal(20,2)) as u5,
 lCenaMJ as u16, dExchangeRate as u17, cast('' as char(255)) as u19, cast('' as char(255)) as u26,
 dCreateDate as u12, dDueDate as u13, QuickInfo as u14, lVATType as u31
 FROM InInvoice
 INNER JOIN (SELECT prt_Name AS ShortName, prt_PartnerID AS ID FROM partners WHERE prt_Deleted = 0) AS Partners ON InInvoice.PH_ID = Partners.ID
 WHERE InInvoice.PH_ID = {0} {1} and InInvoice.ID <> {2} and RemainingAmount <> 0
", Partner_ID, SQLCondition2, PH_ID);

            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(SQLComm);

            // u19 and u26 are selected as blank char(255) columns so that display text can be
            // written into them. Example: u5 = 80 and u16 = "EUR" give u26 = the grid-formatted 80
            // followed by " - EUR". An empty u16 leaves both columns blank.
            foreach (System.Data.DataRow iRow in ds.dataSet.Tables[0].Rows)
            {
                iRow["u3"] = pLanguageClass.lngMain.TranslateOneValue(iRow["u3"].ToString());

                if (iRow["u17"] != DBNull.Value)
                {
                    if (iRow["u16"].ToString() == "")
                        iRow["u19"] = "";
                    else
                        iRow["u19"] = Functions.MakeDoubleForGrid(Convert.ToDouble(iRow["u17"])) + " - " + iRow["u16"].ToString();
                }

                if (iRow["u5"] != DBNull.Value)
                {
                    if (iRow["u16"].ToString() == "")
                        iRow["u26"] = "";
                    else
                        iRow["u26"] = Functions.MakeDoubleForGrid(Convert.ToDouble(iRow["u5"])) + " - " + iRow["u16"].ToString();
                }
            }
            // The grid is keyed by ID, so dbg.CurrentID later yields the selected invoice's ID.
            dbg.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
            dbg.Columns["u19"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dbg.Columns["u26"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
        }

        /// <summary>
        /// Wired to btnOK in InitializeComponent. The checks run in order: a row must be selected,
        /// the amount must be nonzero, it must not exceed the overpay, and it must not exceed the
        /// row's remaining amount (u5). Example: with overpay 100 and remaining 80, 90 fails the
        /// last check and 80 passes, because equality is allowed.
        /// </summary>
        private void Transition_MakeTransition(object sender, EventArgs e)
        {
            decimal closedAmount = FinFunc.GetObjValDecimal(tb_closevalue.Text, 0);
            dlgChkAccJournalEdit dlg;
            if (dbg.CurrentID == -1)
            {
                gf.pMessage("Vyberte prvek!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxBankAccount.Focus();
                return;
            }
            if (closedAmount == 0)
            {
                gf.pMessage("Zadejte k uzavření nenulovou částku!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tb_closevalue.Focus();
                return;
            }
            if (FinFunc.GetObjValDecimal(tb_closevalue.Text, 0) > FinFunc.GetObjValDecimal(tb_overpay.Text, 0))
            {
                gf.pMessage("Nelze uzavřít větší částku, než je dostupná k uzavření!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tb_closevalue.Focus();
                return;
            }
            if (FinFunc.GetObjValDecimal(tb_closevalue.Text, 0) > FinFunc.GetObjValDecimal((dbg.MyCurrentRow.Cells["u5"]).Value, 0))
            {
                gf.pMessage("Částka k uzavření musí být nižší, než je částka zbývající k úhradě dokladu!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tb_closevalue.Focus();
                return;
            }
            dlg = new dlgChkAccJournalEdit();
            try
            {
                // Grid syncing is paused while the journal dialog is open and restored in finally,
                // even after an error.
                SyncGrid = false;
                int id2 = -1;

                dlg.OverpayedPHID = PH_ID;
                dlg.OverpayedSHID = SH_ID;
                dlg.CheckJL_isFromInvoiceOverPay = true;
                // id2 of -1 asks the journal dialog for a new record; a nonzero return skips the
                // prefill and shows an insert error.
                int nReturn = dlg.Setup(id2, Functions.ComboSelValue(cbxBankAccount), CurrencyID);

                if (nReturn == 0)
                {
                    if (SH_ID == -1)
                        Functions.SetComboValue(dlg.cbxAccType, AccTypes.atClaims);
                    else
                        Functions.SetComboValue(dlg.cbxAccType, AccTypes.atLiabilities);

                    // Selects the partner entry whose Name text before " - " equals Partner_ID.
                    Functions.SetComboValueString(dlg.cbxGlaPart, "Left(Name,charindex(' - ',Name))=" + Partner_ID.ToString());

                    if (SH_ID != -1)
                        dlg.SH_ID = Convert.ToInt32(dbg.CurrentID);

                    if (PH_ID != -1)
                        dlg.PH_ID = Convert.ToInt32(dbg.CurrentID);

                    dlg.VatType = FinFunc.GetObjValInt((dbg.MyCurrentRow.Cells["u31"]).Value, 0);
                    // Called after the invoice ID and VatType have been assigned on the dialog.
                    dlg.FillInvoiceRemAmounts();

                    dlg.tbInvoice.Text = (dbg.MyCurrentRow.Cells["u4"]).Value.ToString();
                    dlg.tbDesc.Text = pLanguageClass.lngMain.TranslateOneValue("Transitivní faktura");

                    // The OutInvoice side books a debit and the InInvoice side a credit. The
                    // local-currency value is amount × rate, e.g. 50 × 25.2 = 1260.
                    if (SH_ID != -1)
                    {
                        dlg.tbDebit.Text = Functions.MakeDouble(closedAmount);
                        dlg.tbDebit_LCY.Text = Functions.MakeDouble(closedAmount * (decimal)overpayedInvoiceExchangeRate);
                    }

                    if (PH_ID != -1)
                    {
                        dlg.tbCredit.Text = Functions.MakeDouble(closedAmount);
                        dlg.tbCredit_LCY.Text = Functions.MakeDouble(closedAmount * (decimal)overpayedInvoiceExchangeRate);
                    }

                    dlg.tbRate.Text = Functions.MakeDouble((decimal)overpayedInvoiceExchangeRate);
                    // Runs after tbRate is set, so the journal's currency calculations use the
                    // overpaid invoice's rate.
                    dlg.MakeCurrencyCalculationsNew(false);

                    dlg.ShowDialog();
                    // Only a confirmed journal entry closes this dialog with OK; cancelling leaves
                    // it open for another try.
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage("Chyba při vkládání závazku. Transakce nebyla provedena.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA($"Chyba při vkládání závazku: {ex.Message}");
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Releases designer components, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The only behaviour wired here is the OK button's Click handler,
        /// Transition_MakeTransition; the grid is read-only with single full-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgOverpayTransition));
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.lblBankAccount = new pLabel();
            this.cbxBankAccount = new pMultiColumnCombo();
            this.dbg = new pDBGridViewSpecial_Ima2();
            this.lblCloseValue = new pLabel();
            this.lblOverpay = new pLabel();
            this.tb_overpay = new pTextBox();
            this.tb_closevalue = new pTextBox();
            this.lblOverpayCurrency = new pLabel();
            this.lblCloseValueCurrency = new pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((ISupportInitialize)this.dbg).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new Point(0, 414);
            this.pPanel1.Size = new Size(702, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.Transition_MakeTransition);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new Point(502, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // lblBankAccount
            // 
            this.lblBankAccount.Int1 = 0;
            this.lblBankAccount.Location = new Point(12, 11);
            this.lblBankAccount.Name = "lblBankAccount";
            this.lblBankAccount.pText1 = "";
            this.lblBankAccount.pText2 = "";
            this.lblBankAccount.pText3 = "";
            this.lblBankAccount.Size = new Size(256, 16);
            this.lblBankAccount.TabIndex = 5;
            this.lblBankAccount.Text = "Bankovní účet:";
            this.lblBankAccount.UseCompatibleTextRendering = true;
            // 
            // cbxBankAccount
            // 
            this.cbxBankAccount.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbxBankAccount.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbxBankAccount.columnNames = (StringCollection)resources.GetObject("cbxBankAccount.columnNames");
            this.cbxBankAccount.DrawMode = DrawMode.OwnerDrawVariable;
            this.cbxBankAccount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxBankAccount.FormattingEnabled = true;
            this.cbxBankAccount.Location = new Point(12, 30);
            this.cbxBankAccount.Name = "cbxBankAccount";
            this.cbxBankAccount.Size = new Size(273, 23);
            this.cbxBankAccount.TabIndex = 4;
            // 
            // dbg
            // 
            this.dbg.AllowUserToAddRows = false;
            this.dbg.AllowUserToDeleteRows = false;
            this.dbg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dbg.BackgroundColor = Color.Silver;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Tahoma", 9F);
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.False;
            this.dbg.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dbg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = Color.DimGray;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dbg.DefaultCellStyle = cellStyle;
            this.dbg.DisplayBlobRectangle = true;
            this.dbg.GridSettings = this.grsWhite;
            this.dbg.HiddenFields = (StringCollection)resources.GetObject("dbg.HiddenFields");
            this.dbg.HideFieldsSetAsHidden = true;
            this.dbg.Language = null;
            this.dbg.Location = new Point(12, 59);
            this.dbg.MenuImageList = null;
            this.dbg.MultiSelect = false;
            this.dbg.Name = "dbg";
            this.dbg.NoOrderFields = null;
            this.dbg.OrderingColumnDiffColor = false;
            this.dbg.ReadOnly = true;
            this.dbg.RowHeadersWidth = 55;
            this.dbg.RowTemplate.Height = 17;
            this.dbg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dbg.ShowChecks = false;
            this.dbg.ShowColProp = true;
            this.dbg.ShowExport = true;
            this.dbg.ShowZeros = false;
            this.dbg.Size = new Size(681, 347);
            this.dbg.TabIndex = 7;
            this.dbg.WrapTitle = false;
            // 
            // lblCloseValue
            // 
            this.lblCloseValue.Int1 = 0;
            this.lblCloseValue.Location = new Point(494, 11);
            this.lblCloseValue.Name = "lblCloseValue";
            this.lblCloseValue.pText1 = "";
            this.lblCloseValue.pText2 = "";
            this.lblCloseValue.pText3 = "";
            this.lblCloseValue.Size = new Size(193, 16);
            this.lblCloseValue.TabIndex = 8;
            this.lblCloseValue.Text = "Částka k uzavření:";
            this.lblCloseValue.UseCompatibleTextRendering = true;
            // 
            // lblOverpay
            // 
            this.lblOverpay.Int1 = 0;
            this.lblOverpay.Location = new Point(295, 11);
            this.lblOverpay.Name = "lblOverpay";
            this.lblOverpay.pText1 = "";
            this.lblOverpay.pText2 = "";
            this.lblOverpay.pText3 = "";
            this.lblOverpay.Size = new Size(193, 16);
            this.lblOverpay.TabIndex = 9;
            this.lblOverpay.Text = "Přeplatek";
            this.lblOverpay.UseCompatibleTextRendering = true;
            // 
            // tb_overpay
            // 
            this.tb_overpay.BackColor = Color.LightYellow;
            this.tb_overpay.DefaultValue = double.NaN;
            this.tb_overpay.Font = new Font("Tahoma", 9F);
            this.tb_overpay.Location = new Point(295, 30);
            this.tb_overpay.Name = "tb_overpay";
            this.tb_overpay.pColor = Color.White;
            this.tb_overpay.pFont = new Font("Tahoma", 9F);
            this.tb_overpay.pNegativeColor = Color.MistyRose;
            this.tb_overpay.pNegativeFont = new Font("Tahoma", 9F);
            this.tb_overpay.pReadOnly = true;
            this.tb_overpay.pReadOnlyColor = Color.LightYellow;
            this.tb_overpay.pReadOnlyFont = new Font("Tahoma", 9F);
            this.tb_overpay.pText1 = "";
            this.tb_overpay.pText2 = "";
            this.tb_overpay.pText3 = "";
            this.tb_overpay.pType = TEditType.etFloat;
            this.tb_overpay.ReadOnly = true;
            this.tb_overpay.Size = new Size(146, 22);
            this.tb_overpay.TabIndex = 10;
            this.tb_overpay.TabStop = false;
            this.tb_overpay.TextAlign = HorizontalAlignment.Right;
            this.tb_overpay.Value = null;
            // 
            // tb_closevalue
            // 
            this.tb_closevalue.DefaultValue = double.NaN;
            this.tb_closevalue.Font = new Font("Tahoma", 9F);
            this.tb_closevalue.Location = new Point(494, 30);
            this.tb_closevalue.Name = "tb_closevalue";
            this.tb_closevalue.pColor = Color.White;
            this.tb_closevalue.pFont = new Font("Tahoma", 9F);
            this.tb_closevalue.pNegativeColor = Color.MistyRose;
            this.tb_closevalue.pNegativeFont = new Font("Tahoma", 9F);
            this.tb_closevalue.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.tb_closevalue.pReadOnlyFont = new Font("Tahoma", 9F);
            this.tb_closevalue.pText1 = "";
            this.tb_closevalue.pText2 = "";
            this.tb_closevalue.pText3 = "";
            this.tb_closevalue.pType = TEditType.etFloat;
            this.tb_closevalue.Size = new Size(146, 22);
            this.tb_closevalue.TabIndex = 11;
            this.tb_closevalue.TextAlign = HorizontalAlignment.Right;
            this.tb_closevalue.Value = null;
            // 
            // lblOverpayCurrency
            // 
            this.lblOverpayCurrency.Int1 = 0;
            this.lblOverpayCurrency.Location = new Point(447, 33);
            this.lblOverpayCurrency.Name = "lblOverpayCurrency";
            this.lblOverpayCurrency.pText1 = "";
            this.lblOverpayCurrency.pText2 = "";
            this.lblOverpayCurrency.pText3 = "";
            this.lblOverpayCurrency.Size = new Size(41, 16);
            this.lblOverpayCurrency.TabIndex = 12;
            this.lblOverpayCurrency.Text = "Přeplatek";
            this.lblOverpayCurrency.UseCompatibleTextRendering = true;
            // 
            // lblCloseValueCurrency
            // 
            this.lblCloseValueCurrency.Int1 = 0;
            this.lblCloseValueCurrency.Location = new Point(646, 33);
            this.lblCloseValueCurrency.Name = "lblCloseValueCurrency";
            this.lblCloseValueCurrency.pText1 = "";
            this.lblCloseValueCurrency.pText2 = "";
            this.lblCloseValueCurrency.pText3 = "";
            this.lblCloseValueCurrency.Size = new Size(41, 16);
            this.lblCloseValueCurrency.TabIndex = 13;
            this.lblCloseValueCurrency.Text = "Přeplatek";
            this.lblCloseValueCurrency.UseCompatibleTextRendering = true;
            // 
            // dlgOverpayTransition
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(702, 450);
            this.ControlBox = true;
            this.Controls.Add(this.lblCloseValueCurrency);
            this.Controls.Add(this.lblOverpayCurrency);
            this.Controls.Add(this.tb_closevalue);
            this.Controls.Add(this.tb_overpay);
            this.Controls.Add(this.lblOverpay);
            this.Controls.Add(this.lblCloseValue);
            this.Controls.Add(this.dbg);
            this.Controls.Add(this.lblBankAccount);
            this.Controls.Add(this.cbxBankAccount);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new Size(718, 488);
            this.Name = "dlgOverpayTransition";
            this.SaveSettings = true;
            this.Text = "Transitivní faktura";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cbxBankAccount, 0);
            this.Controls.SetChildIndex(this.lblBankAccount, 0);
            this.Controls.SetChildIndex(this.dbg, 0);
            this.Controls.SetChildIndex(this.lblCloseValue, 0);
            this.Controls.SetChildIndex(this.lblOverpay, 0);
            this.Controls.SetChildIndex(this.tb_overpay, 0);
            this.Controls.SetChildIndex(this.tb_closevalue, 0);
            this.Controls.SetChildIndex(this.lblOverpayCurrency, 0);
            this.Controls.SetChildIndex(this.lblCloseValueCurrency, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((ISupportInitialize)this.dbg).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
