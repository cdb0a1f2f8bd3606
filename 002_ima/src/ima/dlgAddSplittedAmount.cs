/*
 * Adds or edits one row of TblAmountsSplit, which holds a budget item, a spend place, an amount
 * and that amount times an exchange rate. The caller runs Setup with the record key (-1 for a new
 * row), the parent keys and the rate, then shows the dialog. Setup fills both combos from the
 * database and, for an existing row, loads its values. The two small buttons open edit dialogs
 * that add a budget item or a spend place, reload the matching combo and select the new entry. OK
 * runs HandleAccept, which writes the row inside a transaction and leaves its key in recID.
 */
using System;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using pCommon;
using pComponents;
using MySql.Data.MySqlClient;
using System.Xml.Serialization;

namespace ima
{
    public class dlgAddSplittedAmount : Repository.dlgBase
    {
        #region "Faces"

        private pToolButton btneBudgetItemSpendPlace;
        private pMultiColumnCombo cboBudgetItem;
        public pMultiColumnCombo cbxSpendPlace;
        private pLabel pLabel11;
        private pToolButton pToolButton2;
        private pLabel pLabel10;
        private pTextBox txtAmount;
        private pLabel pLabel4;

        #endregion

        #region "Declaration

        /// <summary>
        /// -1 marks a new row. After an insert, HandleAccept replaces it with the new key, so
        /// callers can read it after an OK result.
        /// </summary>
        public int recID = -1;

        /// <summary>
        /// These three keys are only written by the INSERT, as PLID, RelBJLID and MixJLID. An
        /// UPDATE leaves those columns as they are.
        /// </summary>
        private int PLID = -1;
        private int BJLID = -1;
        private int MIXJLID = -1;
        /// <summary>
        /// Multiplier from the typed amount to AmountUSD. It stays 1 until Setup sets it.
        /// </summary>
        private decimal exchangeRate = 1;

        /// <summary>
        /// Public so the caller can set it before OK. It is stored as IsCredit on both insert and
        /// update.
        /// </summary>
        public bool isCredit = false;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region "Lists and texts"

        // The queries of the dialog's lists.
        static class FinStructs
        {
            public static class FillSQLs
            {
                public const string dsBudgetItemsSQL = "SELECT ID, BJName FROM BudgetItems WHERE DELETED = 0 ORDER BY BJName";
            }
        }

        static class Global
        {
            // The spend places as the spend place combo lists them.
            public static Utils.Definitions.TDataSetStruct SpendPlaceStruct
            {
                // Each read runs the query again, so a spend place saved a moment earlier appears
                // in the next read.
                get { return DBUtils.GetDataSet("SELECT ID AS SpendPlaceID, Description AS SpendPlaceName FROM spend_places WHERE DELETED = 0 ORDER BY Description"); }
            }
        }

        static class SettingsForm
        {
            /// <summary>
            /// Adds a budget item in its edit dialog; its ID, or -1 when none was saved.
            /// </summary>
            public static int GetSpendPlaceCode()
            {
                dlgBudgetItem dlg = new dlgBudgetItem();
                try
                {
                    if (dlg.Setup(-1) == 0 && dlg.ShowDialog() == DialogResult.OK)
                        return dlg.recID;
                    return -1;
                }
                finally
                {
                    // Disposing in finally releases the edit dialog on both return paths.
                    dlg.Dispose();
                }
            }
        }

        // A budget item: a name only (BudgetItems.BJName).
        class dlgBudgetItem : dlgOneNameEdit
        {
            public dlgBudgetItem() : base("BudgetItems", "ID", "BJName", "frmAmountSplit", "Биджет", "Биджет") { }
        }

        static class Restran
        {
            public const string transient_system_error = "Системная ошибка! Повторите попытку.";
        }

        #endregion

        #region "Form methods"

        public dlgAddSplittedAmount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combos are filled before FillControls because SetComboValue can only select items
        /// already listed. A nonzero amountToSplit is written after the loaded values, so it
        /// replaces a stored Amount; zero keeps the stored one.
        /// </summary>
        public void Setup(int RecID, int PLID, int BJLID, int MIXJLID, decimal ExchangeRate, decimal amountToSplit = 0)
        {
            this.recID = RecID;
            this.PLID = PLID;
            this.BJLID = BJLID;
            this.MIXJLID = MIXJLID;
            this.exchangeRate = ExchangeRate;

            Functions.FillMultiColumnCombo(cboBudgetItem, "ID", "BJName", FinStructs.FillSQLs.dsBudgetItemsSQL, false, true);
            Functions.FillMultiColumnCombo(cbxSpendPlace, "SpendPlaceID", "SpendPlaceName", Global.SpendPlaceStruct.dataSet.Copy(), false, true);

            FillControls();

            if (amountToSplit != 0)
                txtAmount.Text = Functions.MakeDouble(amountToSplit);
        }


        void FillControls()
        {
            // A new row has nothing to load, so the fields keep their initial state.
            if (this.recID == -1)
                return;

            // recID must name an existing row, because the values are read from the first row
            // returned.
            Utils.Definitions.TDataSetStruct RS = DBUtils.GetDataSet("SELECT * FROM TblAmountsSplit WHERE RecID = " + this.recID);
            Functions.SetComboValue(cbxSpendPlace, RS.dataSet.Tables[0].Rows[0]["SpendPlaceID"]);
            Functions.SetComboValue(cboBudgetItem, RS.dataSet.Tables[0].Rows[0]["BJLID"]);
            txtAmount.Text = Functions.MakeDouble(RS.dataSet.Tables[0].Rows[0]["Amount"]);
        }


        void HandleClickedItem(object sender, EventArgs e)
        {
            // This opens the budget item dialog. A result of -1 means nothing was saved, and the
            // list is left unchanged.
            int spendplaceid = SettingsForm.GetSpendPlaceCode();
            if (spendplaceid == -1) return;
            // The list is reloaded so that the new ID is present before it is selected.
            Functions.FillMultiColumnCombo(cboBudgetItem, "ID", "BJName", FinStructs.FillSQLs.dsBudgetItemsSQL, false, false);
            Functions.SetComboValue(cboBudgetItem, spendplaceid);
        }

        void HandleClickedSpendPlace(object sender, EventArgs e)
        {
            dlgSpendPlace form = new dlgSpendPlace();
            try
            {
                // Setup returning 0 is the success case. Any other value shows the insert error,
                // and the dialog is not shown.
                if (form.Setup(-1) == 0)
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbxSpendPlace, "SpendPlaceID", "SpendPlaceName", Global.SpendPlaceStruct.dataSet.Copy(), false, true);
                        Functions.SetComboValue(cbxSpendPlace, form.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                // An exception during setup or display is shown to the user and logged, not
                // rethrown.
                DialogResult dr5 = gf.pMessage("Ошибка в процессе автоматического заполнения номера!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Ошибка в процессе автоматического заполнения номера!\r\n:" + ex.Message);
            }
            finally
            {
                form.Dispose();
            }
        }



        void HandleAccept(object sender, EventArgs e)
        {
            // Only an empty box is rejected here.
            if (txtAmount.Text == "")
            {
                DialogResult dr5 = gf.pMessage("Некорректно введена сумма!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtAmount.Focus();
                return;
            }

            MySql.Data.MySqlClient.MySqlCommand Command = null;
            // recID -1 builds an INSERT; any other value updates the row with that key.
            if (recID == -1)
            {
                Command = DBUtils.CommandInsert();
                Command.CommandText = "INSERT INTO TblAmountsSplit (Amount, AmountUsd, ExchangeRate, BJLID, SpendPlaceID, PLID, RelBJLID, MixJLID, IsCredit) VALUES (?Amount, ?AmountUSD, ?ExchangeRate, ?BJLID, ?SpendPlaceID, ?PLID, ?RelBJLID, ?MixJLID, ?IsCredit)";
            }
            else
            {
                Command = DBUtils.CommandUpdate();
                Command.CommandText = "UPDATE TblAmountsSplit SET Amount=?Amount, AmountUSD=?AmountUSD, ExchangeRate=?ExchangeRate, BJLID=?BJLID, SpendPlaceID=?SpendPlaceID, IsCredit=?IsCredit WHERE RecID=" + this.recID;
            }

            MySqlParameter paramAmount = Command.Parameters.Add(DBUtils.GetDBParamDecimal("?Amount", txtAmount.Text));
            // AmountUSD is the parsed amount times exchangeRate. For example, 100 at a rate of 1.5
            // stores 150.
            MySqlParameter paramAmountUSD = Command.Parameters.Add(DBUtils.GetDBParamDecimal("?AmountUSD", FinFunc.GetObjValDecimal(txtAmount.Text, 0, false) * this.exchangeRate));
            MySqlParameter paramExchangeRate = Command.Parameters.Add(DBUtils.GetDBParamDecimal("?ExchangeRate", this.exchangeRate));
            MySqlParameter paramBJLID = Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?BJLID", Functions.ComboSelValue(cboBudgetItem)));
            MySqlParameter paramSpendPlaceID = Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?SpendPlaceID", Functions.ComboSelValue(cbxSpendPlace)));
            MySqlParameter paramPLID = Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?PLID", PLID));
            MySqlParameter paramRelBJLID = Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?RelBJLID", BJLID));
            MySqlParameter paramMixJLID = Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?MixJLID", MIXJLID));
            MySqlParameter paramIsCredit = Command.Parameters.Add(DBUtils.GetDBParamBool("?IsCredit", this.isCredit));

            try
            {
                // The command joins the transaction that BeginTransaction opens and DBUtils
                // exposes as dbTransaction.
                Utils.Definitions.TTransactionStruct TRS = DBUtils.BeginTransaction();
                Command.Transaction = DBUtils.dbTransaction;
                int ra = Command.ExecuteNonQuery();
                // The new key is read before Commit, inside the same transaction that ran the
                // insert.
                if (recID == -1)
                    this.recID = DBUtils.ReturnPK("TblAmountsSplit", "RecID");
                Utils.Definitions.TBaseStruct BS = DBUtils.Commit();
                // This is reached only after a successful commit. Setting DialogResult closes the
                // modal dialog with OK.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back and the error is logged and shown.
                // DialogResult is not set on this path.
                Utils.Definitions.TBaseStruct BS = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("HandleAccept: " + ex.Message);
                DialogResult dr5 = gf.pMessage(Restran.transient_system_error, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Lays out the controls and wires the buttons: OK to HandleAccept, pToolButton2 to
        /// HandleClickedItem and btneBudgetItemSpendPlace to HandleClickedSpendPlace. txtAmount
        /// takes floats and does not allow negatives.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAddSplittedAmount));
            this.btneBudgetItemSpendPlace = new pComponents.pToolButton();
            this.cboBudgetItem = new pComponents.pMultiColumnCombo();
            this.cbxSpendPlace = new pComponents.pMultiColumnCombo();
            this.pLabel11 = new pComponents.pLabel();
            this.pToolButton2 = new pComponents.pToolButton();
            this.pLabel10 = new pComponents.pLabel();
            this.txtAmount = new pComponents.pTextBox();
            this.pLabel4 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 194);
            this.pPanel1.Size = new System.Drawing.Size(309, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.HandleAccept);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(109, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "accept.ico");
            this.imlGridMenu.Images.SetKeyName(1, "back.ico");
            this.imlGridMenu.Images.SetKeyName(2, "forward.ico");
            this.imlGridMenu.Images.SetKeyName(3, "clear.ico");
            this.imlGridMenu.Images.SetKeyName(4, "delete.ico");
            // 
            // btneBudgetItemSpendPlace
            // 
            this.btneBudgetItemSpendPlace.BackColor = System.Drawing.Color.Transparent;
            this.btneBudgetItemSpendPlace.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btneBudgetItemSpendPlace.Checked = false;
            this.btneBudgetItemSpendPlace.Down = false;
            this.btneBudgetItemSpendPlace.FlatAppearance.BorderSize = 0;
            this.btneBudgetItemSpendPlace.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btneBudgetItemSpendPlace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btneBudgetItemSpendPlace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btneBudgetItemSpendPlace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btneBudgetItemSpendPlace.FormNameToStart = "";
            this.btneBudgetItemSpendPlace.Image = global::ima.Properties.Resources.document_add;
            this.btneBudgetItemSpendPlace.Location = new System.Drawing.Point(271, 91);
            this.btneBudgetItemSpendPlace.Name = "btneBudgetItemSpendPlace";
            this.btneBudgetItemSpendPlace.RightName = "";
            this.btneBudgetItemSpendPlace.Size = new System.Drawing.Size(22, 22);
            this.btneBudgetItemSpendPlace.TabIndex = 175;
            this.btneBudgetItemSpendPlace.TabStop = false;
            this.btneBudgetItemSpendPlace.UseVisualStyleBackColor = false;
            this.btneBudgetItemSpendPlace.Click += new System.EventHandler(this.HandleClickedSpendPlace);
            // 
            // cboBudgetItem
            // 
            this.cboBudgetItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboBudgetItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBudgetItem.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboBudgetItem.columnNames")));
            this.cboBudgetItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBudgetItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBudgetItem.FormattingEnabled = true;
            this.cboBudgetItem.Location = new System.Drawing.Point(12, 33);
            this.cboBudgetItem.Name = "cboBudgetItem";
            this.cboBudgetItem.Size = new System.Drawing.Size(253, 23);
            this.cboBudgetItem.TabIndex = 0;
            //
            // cbxSpendPlace
            // 
            this.cbxSpendPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxSpendPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSpendPlace.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSpendPlace.columnNames")));
            this.cbxSpendPlace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxSpendPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSpendPlace.FormattingEnabled = true;
            this.cbxSpendPlace.Location = new System.Drawing.Point(12, 92);
            this.cbxSpendPlace.Name = "cbxSpendPlace";
            this.cbxSpendPlace.Size = new System.Drawing.Size(253, 23);
            this.cbxSpendPlace.TabIndex = 1;
            //
            // pLabel11
            // 
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(12, 74);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(253, 17);
            this.pLabel11.TabIndex = 174;
            this.pLabel11.Text = "Направление расходов";
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // pToolButton2
            // 
            this.pToolButton2.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton2.Checked = false;
            this.pToolButton2.Down = false;
            this.pToolButton2.FlatAppearance.BorderSize = 0;
            this.pToolButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton2.FormNameToStart = "";
            this.pToolButton2.Image = global::ima.Properties.Resources.document_add;
            this.pToolButton2.Location = new System.Drawing.Point(271, 32);
            this.pToolButton2.Name = "pToolButton2";
            this.pToolButton2.RightName = "";
            this.pToolButton2.Size = new System.Drawing.Size(22, 22);
            this.pToolButton2.TabIndex = 173;
            this.pToolButton2.TabStop = false;
            this.pToolButton2.UseVisualStyleBackColor = false;
            this.pToolButton2.Click += new System.EventHandler(this.HandleClickedItem);
            // 
            // pLabel10
            // 
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(12, 15);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(253, 17);
            this.pLabel10.TabIndex = 172;
            this.pLabel10.Text = "Биджет";
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.DefaultValue = double.NaN;
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount.Location = new System.Drawing.Point(12, 155);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.pAllowNegative = false;
            this.txtAmount.pColor = System.Drawing.Color.White;
            this.txtAmount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtAmount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtAmount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount.pText1 = "";
            this.txtAmount.pText2 = "";
            this.txtAmount.pText3 = "";
            this.txtAmount.pType = TEditType.etFloat;
            this.txtAmount.Size = new System.Drawing.Size(142, 22);
            this.txtAmount.TabIndex = 2;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.Value = null;
            //
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 136);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(137, 17);
            this.pLabel4.TabIndex = 177;
            this.pLabel4.Text = "Сумма распределения";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // dlgAddSplittedAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 230);
            this.ControlBox = true;
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.btneBudgetItemSpendPlace);
            this.Controls.Add(this.cboBudgetItem);
            this.Controls.Add(this.cbxSpendPlace);
            this.Controls.Add(this.pLabel11);
            this.Controls.Add(this.pToolButton2);
            this.Controls.Add(this.pLabel10);
            this.Name = "dlgAddSplittedAmount";
            this.Text = "Кассовые документы";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel10, 0);
            this.Controls.SetChildIndex(this.pToolButton2, 0);
            this.Controls.SetChildIndex(this.pLabel11, 0);
            this.Controls.SetChildIndex(this.cbxSpendPlace, 0);
            this.Controls.SetChildIndex(this.cboBudgetItem, 0);
            this.Controls.SetChildIndex(this.btneBudgetItemSpendPlace, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
