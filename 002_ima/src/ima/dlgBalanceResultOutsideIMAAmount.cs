/*
 * Dialog for editing the manually entered date and amount of one balance result, stored in
 * ima_balance_result_manual_amount. The caller runs Setup first. Setup stores the result id, sets
 * a default date and, if a row already exists, loads it and switches the dialog to update mode.
 * The OK handler checks the date, builds an UPDATE or INSERT according to that mode and runs it
 * inside the shared DBUtils transaction. DialogResult becomes OK only after a successful commit.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using DatabaseUtils;
using pComponents;
using GV;
using FastReport;
using FastReport.Data;
using FastReport.Utils;

namespace ima
{
    //BalanceResultOutsideIMA
    public class dlgBalanceResultOutsideIMAAmount : Repository.dlgBase
    {
        pLabel pLabel1;
        pLabel pLabel2;
        pLabel pLabel4;
        pSpecialDateTimePicker dtpFrom;
        global::pComponents.pTextBox tbAmount;
        /// <summary>
        /// Stays -1 until Setup runs; both the UPDATE filter and the INSERT key use it.
        /// </summary>
        int BR_ID = -1;
        /// <summary>
        /// Set only when Setup finds an existing row; it decides between UPDATE and INSERT on save.
        /// </summary>
        bool bShouldUpdate = false;
        private System.ComponentModel.IContainer components = null;

        public dlgBalanceResultOutsideIMAAmount()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns false when the query fails or throws, so the caller can skip showing the dialog.
        /// </summary>
        public bool Setup(int brID, string brName, int year)
        {
            pLabel1.Text = brName;
            BR_ID = brID;
            // Default date is December 31 of the year before the given one: year Y gives the last
            // day of Y-1. A loaded row overrides it.
            dtpFrom.Value = gf.DateToInt(new DateTime(year, 12, 31).AddYears(-1));

            try
            {
                Definitions.TDataSetStruct ds = new Definitions.TDataSetStruct();
                ds = DBUtils.GetDataSet("SELECT * FROM ima_balance_result_manual_amount WHERE br_id=" + BR_ID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("BalanceResultOutsideIMAAmount->Setup : " + ds.BasePackage.LogMessage);
                    return false;
                }

                // Only exactly one row turns on update mode; with zero rows the dialog stays in
                // insert mode with the default date.
                if (ds.dataSet.Tables[0].Rows.Count == 1)
                {
                    DataRow dr = ds.dataSet.Tables[0].Rows[0];
                    bShouldUpdate = true;
                    InitControlsFromRecordSet(dr);
                }
                return true;

            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("BalanceResultOutsideIMAAmount->Setup : " + ex.Message);
                return false;                
            }
        }

        private void InitControlsFromRecordSet(DataRow dr)
        {
            // The fallback of -1 is the same value btnOK_Click rejects as no date.
            dtpFrom.Value = FinFunc.GetObjValInt(dr["date"], -1);
            tbAmount.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(dr["amount"], 0));
        }
        private void btnOK_Click(object sender, EventArgs e)
        { // Save

            try
            {
                // -1 is the picker's initial value, so a date that was never set stops the save
                // here.
                if (dtpFrom.Value == -1)
                {
                    gf.pMessage("Неправильна дата!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    dtpFrom.Focus();
                    return;
                }

                DbCommand cmd = null;
                if (bShouldUpdate)
                {
                    cmd = DBUtils.CommandUpdate();
                    cmd.CommandText = "UPDATE ima_balance_result_manual_amount SET date = @from, amount=@amount, " +
                        "user_id_c=@userID WHERE br_id=" + BR_ID;
                }
                else
                {
                    cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "INSERT INTO ima_balance_result_manual_amount " +
                                    "(br_id, date, amount, user_id_c) VALUES (@BRID,@from,@amount,@userID)";

                    // @BRID is added only for INSERT, because the UPDATE puts BR_ID straight into
                    // its WHERE clause.
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BRID", BR_ID));
                }

                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@userID", GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("@from", dtpFrom.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@amount", tbAmount.Text));

                Definitions.TTransactionStruct ts = DBUtils.BeginTransaction();
                // The command must join the transaction opened just above through the shared
                // DBUtils.dbTransaction.
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                
                Definitions.TBaseStruct bs = DatabaseUtils.DBUtils.Commit();
                // A failed commit is turned into an exception so it takes the same rollback and
                // message path as any other failure.
                if (bs.Result != 0)
                    throw new Exception(bs.LogMessage);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // No DialogResult is set here, so after an error the dialog stays open for a
                // retry.
                DBUtils.Rollback();

                FileUtils.WriteInLogIMA("btnOK_Click_Save:" + ex.Message);
                DialogResult dr = gf.pMessage("Грешка при запис в базата !", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
        }
        private void dlgBalanceResultOutsideIMAAmount_Load(object sender, EventArgs e)
        {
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
            pLabel1 = new pLabel();
            pLabel2 = new pLabel();
            pLabel4 = new pLabel();
            dtpFrom = new pSpecialDateTimePicker();
            tbAmount = new global::pComponents.pTextBox();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.Location = new System.Drawing.Point(0, 116);
            pPanel1.Size = new System.Drawing.Size(419, 36);
            pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // pPanel3
            // 
            pPanel3.Location = new System.Drawing.Point(219, 1);
            pPanel3.TabIndex = 0;
            // 
            // pLabel1
            // 
            pLabel1.Int1 = 0;
            pLabel1.Location = new System.Drawing.Point(12, 9);
            pLabel1.Name = "pLabel1";
            pLabel1.pText1 = "";
            pLabel1.pText2 = "";
            pLabel1.pText3 = "";
            pLabel1.Size = new System.Drawing.Size(397, 56);
            pLabel1.TabIndex = 1;
            pLabel1.Text = "pLabel1";
            pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            pLabel2.Int1 = 0;
            pLabel2.Location = new System.Drawing.Point(12, 65);
            pLabel2.Name = "pLabel2";
            pLabel2.pText1 = "";
            pLabel2.pText2 = "";
            pLabel2.pText3 = "";
            pLabel2.Size = new System.Drawing.Size(100, 17);
            pLabel2.TabIndex = 2;
            pLabel2.Text = "Date:";
            pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            pLabel4.Int1 = 0;
            pLabel4.Location = new System.Drawing.Point(149, 65);
            pLabel4.Name = "pLabel4";
            pLabel4.pText1 = "";
            pLabel4.pText2 = "";
            pLabel4.pText3 = "";
            pLabel4.Size = new System.Drawing.Size(100, 17);
            pLabel4.TabIndex = 3;
            pLabel4.Text = "Amount:";
            pLabel4.UseCompatibleTextRendering = true;
            // 
            // dtpFrom
            // 
            dtpFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpFrom.Kind = pSpecialDateTimePicker.TKind.pDate;
            dtpFrom.Location = new System.Drawing.Point(12, 85);
            dtpFrom.Name = "dtpFrom";
            dtpFrom.Size = new System.Drawing.Size(119, 20);
            dtpFrom.TabIndex = 0;
            dtpFrom.UseShortTimeFormat = false;
            dtpFrom.Value = -1;
            // 
            // tbAmount
            // 
            tbAmount.BackColor = System.Drawing.Color.White;
            tbAmount.DefaultValue = double.NaN;
            tbAmount.Font = new System.Drawing.Font(this.Font.FontFamily, 9f);
            tbAmount.Location = new System.Drawing.Point(149, 85);
            tbAmount.Name = "tbAmount";
            tbAmount.pColor = System.Drawing.Color.White;
            tbAmount.pFont = new System.Drawing.Font(this.Font.FontFamily, 9f);
            tbAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            tbAmount.pNegativeFont = new System.Drawing.Font(this.Font.FontFamily, 9f);
            tbAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            tbAmount.pReadOnlyFont = new System.Drawing.Font(this.Font.FontFamily, 9f);
            tbAmount.pText1 = "";
            tbAmount.pText2 = "";
            tbAmount.pText3 = "";
            tbAmount.pType = TEditType.etFloat;
            tbAmount.Size = new System.Drawing.Size(154, 22);
            tbAmount.TabIndex = 1;
            tbAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbAmount.Value = null;
            // 
            // dlgBalanceResultOutsideIMAAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 152);
            ControlBox = true;
            this.Controls.Add(tbAmount);
            this.Controls.Add(dtpFrom);
            this.Controls.Add(pLabel4);
            this.Controls.Add(pLabel1);
            this.Controls.Add(pLabel2);
            this.Name = "dlgBalanceResultOutsideIMAAmount";
            this.Text = "Balance result amount";
            Load += new System.EventHandler(dlgBalanceResultOutsideIMAAmount_Load);
            this.Controls.SetChildIndex(pLabel2, 0);
            this.Controls.SetChildIndex(pLabel1, 0);
            this.Controls.SetChildIndex(pPanel1, 0);
            this.Controls.SetChildIndex(pLabel4, 0);
            this.Controls.SetChildIndex(dtpFrom, 0);
            this.Controls.SetChildIndex(tbAmount, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
