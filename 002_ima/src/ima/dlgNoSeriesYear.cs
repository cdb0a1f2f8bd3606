/*
 * Edits one year row of a number-series header. Setup loads an existing row by ID into the
 * controls, or for a new row fills in the server's current year and a starting entry value. The OK
 * handler checks the year and rejects a duplicate year within the same header. It then inserts or
 * updates the row inside a transaction and sets DialogResult.OK only after the commit. Setup must
 * run before OK is pressed, because the handler uses the record and header IDs that Setup stores.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;
using Repository;

namespace ima
{
    public class dlgNoSeriesYear : dlgBase
    {
        private pLabel lYear;
        private pLabel lEntry;
        private pTextBox tbEntryNo;
        private pNumericUpDown nudYearNo;
        private pLabel lPrefix;
        private pLabel lNrOfDigits;

        public pTextBox tbPrefix;
        public pTextBox tbNrOfDigits;
        public pCheckBox chbNSH_ShowYearAsTwoDigits;

        /// <summary>
        /// ID of the row being edited; -1 marks a new row and makes the OK handler insert instead
        /// of update.
        /// </summary>
        public int RecID = -1;
        int noSeriesHeaderID = -1;
        /// <summary>
        /// When false, UpdateForm disables the year spinner and the two-digit checkbox for an
        /// existing row.
        /// </summary>
        bool startsEveryYear = true;

        private System.ComponentModel.IContainer components = null;

        public dlgNoSeriesYear()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 when the form is filled and -1 when the load reports a nonzero result or
        /// throws; exceptions are logged, not rethrown.
        /// </summary>
        public int Setup(int recID, int nshID, bool startsEveryYear)
        {
            try
            {
                RecID = recID;
                noSeriesHeaderID = nshID;
                this.startsEveryYear = startsEveryYear;
                if (recID != -1)
                {
                    TDataSetStruct data = DBUtils.GetDataSet(D.C203CC34 + recID.ToString(),
                        DBUtils.CustomCommandTimeOut_Lock);

                    if (data.BasePackage.Result != 0)
                        return -1;

                    // Only the first row is read; an empty table throws here, and Setup returns -1
                    // through the catch.
                    DataRow drr = data.dataSet.Tables[0].Rows[0];
                    UpdateForm(drr);
                }
                else
                {
                    // New rows start at the server's year, not the local clock.
                    nudYearNo.Value = GV.gv.ServerDate.date.Year;
                    tbEntryNo.Text = D.C20537BC;
                }
                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA(D.C203CD6C + e.Message);

                return -1;
            }
        }

        private void UpdateForm(DataRow dr)
        {
            // A null entry value leaves the text box unchanged.
            if (dr[D.C203CE01] != DBNull.Value) tbEntryNo.Text = FinFunc.GetObjValInt(dr[D.C203CE01], 0).ToString();

            // -1 marks a missing year, so the spinner is set only when a year is stored.
            int year = FinFunc.GetObjValInt(dr[D.C203CD7] , -1);

            if (year != -1) nudYearNo.Value = Convert.ToInt32(dr[D.C203CD7]);

            // The enabled state is set only here, so it applies to existing rows; new rows keep
            // the designer's state.
            nudYearNo.Enabled = startsEveryYear;
            chbNSH_ShowYearAsTwoDigits.Enabled = startsEveryYear;
            tbPrefix.Text = dr[D.C203CE2C].ToString();
            // A missing digit count shows as 5.
            tbNrOfDigits.Text = FinFunc.GetObjValInt(dr[D.C203CE5D], 5).ToString();
            chbNSH_ShowYearAsTwoDigits.Checked = gf.GetBoolVal(dr[D.C203CE8C]);
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A zero year is refused only while the spinner is enabled; a disabled year is
                // saved as it was loaded.
                if ((nudYearNo.Enabled) && (FinFunc.GetObjValInt(nudYearNo.Value, 0) == 0))
                {
                    DialogResult dr = gf.pMessage(D.C203CEC1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    nudYearNo.Focus();
                    return;
                }
                // The year is checked against rows of the same header; when the check returns
                // true, nothing is saved and focus goes back to the year.
                if (Functions.CheckDuplicateRecords(
                    D.C20536D5,
                    D.C20537B4,
                    D.C203CD7,
                    FinFunc.GetObjValInt(nudYearNo.Value, 0),
                    RecID,
                    D.C203CEF1 + noSeriesHeaderID))
                {
                    nudYearNo.Focus();
                    return;
                }

                DbCommand cmd = null;
                // RecID -1 means a new record. Only an insert binds the header ID; both bind the
                // year.
                if (RecID == -1)
                {
                    cmd = DBUtils.CommandInsert();

                    cmd.CommandText = D.C203CF16;

                    cmd.Parameters.Add(DBUtils.GetDBParamInt32(D.C203D11C, noSeriesHeaderID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32(D.C203D138, Convert.ToInt32(nudYearNo.Value)));
                }
                else
                {
                    cmd = DBUtils.CommandUpdate();

                    cmd.CommandText = D.C203D164 + RecID;
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32(D.C203D138, Convert.ToInt32(nudYearNo.Value)));
                }

                // These parameters are shared by insert and update; 0 and 5 are passed as the
                // fallbacks for an unreadable entry number and digit count.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32(D.C203D2EC, FinFunc.GetObjValInt(tbEntryNo.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(D.C203D2FA, FinFunc.GetObjValInt(tbNrOfDigits.Text, 5)));
                cmd.Parameters.Add(DBUtils.GetDBParamString(D.C203D30F, tbPrefix.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(D.C203D31C, chbNSH_ShowYearAsTwoDigits.Checked));

                // The command joins the shared transaction, so the Commit or the Rollback in the
                // catch covers it.
                DBUtils.BeginTransaction();

                cmd.Transaction = DBUtils.dbTransaction;
                int i = cmd.ExecuteNonQuery();

                DBUtils.Commit(D.C203D343);
                // Setting DialogResult closes the dialog; after an exception it stays open with
                // the user's input once the rollback and log entry are done.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
               DBUtils.Rollback();

                FileUtils.WriteInLogIMA(D.C203D3F8 + ex.Message);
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(dlgNoSeriesYear));
            this.lYear = new pComponents.pLabel();
            this.lEntry = new pComponents.pLabel();
            this.tbEntryNo = new pComponents.pTextBox();
            this.nudYearNo = new pComponents.pNumericUpDown();
            this.lPrefix = new pComponents.pLabel();
            this.tbPrefix = new pComponents.pTextBox();
            this.tbNrOfDigits = new pComponents.pTextBox();
            this.chbNSH_ShowYearAsTwoDigits = new pComponents.pCheckBox();
            this.lNrOfDigits = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYearNo)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 132);
            this.pPanel1.Size = new System.Drawing.Size(432, 36);
            this.pPanel1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pButton1
            // 
            this.pButton1.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(232, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject(D.C203D460)));
            this.imlGridMenu.Images.SetKeyName(0, D.C203D4F7);
            this.imlGridMenu.Images.SetKeyName(1, D.C203D533);
            this.imlGridMenu.Images.SetKeyName(2, D.C203D572);
            this.imlGridMenu.Images.SetKeyName(3, D.C203D5B4);
            this.imlGridMenu.Images.SetKeyName(4, D.C203D5F7);
            // 
            // lYear
            // 
            this.lYear.Int1 = 0;
            this.lYear.Location = new System.Drawing.Point(12, 11);
            this.lYear.Name = D.C203D63A;
            this.lYear.pText1 = "";
            this.lYear.pText2 = "";
            this.lYear.pText3 = "";
            this.lYear.Size = new System.Drawing.Size(75, 15);
            this.lYear.TabIndex = 7;
            this.lYear.Text = D.C203D648;
            this.lYear.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lYear.UseCompatibleTextRendering = true;
            // 
            // lEntry
            // 
            this.lEntry.Int1 = 0;
            this.lEntry.Location = new System.Drawing.Point(93, 11);
            this.lEntry.Name = D.C203E838;
            this.lEntry.pText1 = "";
            this.lEntry.pText2 = "";
            this.lEntry.pText3 = "";
            this.lEntry.Size = new System.Drawing.Size(119, 15);
            this.lEntry.TabIndex = 8;
            this.lEntry.Text = D.C203E508;
            this.lEntry.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lEntry.UseCompatibleTextRendering = true;
            // 
            // tbEntryNo
            // 
            this.tbEntryNo.BackColor = System.Drawing.Color.White;
            this.tbEntryNo.DefaultValue = double.NaN;
            this.tbEntryNo.Font = new System.Drawing.Font(D.C203E6BB, 9F);
            this.tbEntryNo.FormatValueOnExit = false;
            this.tbEntryNo.Location = new System.Drawing.Point(93, 29);
            this.tbEntryNo.Name = D.C203E5A6;
            this.tbEntryNo.pColor = System.Drawing.Color.White;
            this.tbEntryNo.pFont = new System.Drawing.Font(D.C203E6BB, 9F);
            this.tbEntryNo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbEntryNo.pNegativeFont = new System.Drawing.Font(D.C203E6BB, 9F);
            this.tbEntryNo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbEntryNo.pReadOnlyFont = new System.Drawing.Font(D.C203E6BB, 9F);
            this.tbEntryNo.pText1 = "";
            this.tbEntryNo.pText2 = "";
            this.tbEntryNo.pText3 = "";
            this.tbEntryNo.pType = TEditType.etInteger;
            this.tbEntryNo.Size = new System.Drawing.Size(119, 22);
            this.tbEntryNo.TabIndex = 1;
            this.tbEntryNo.Value = null;
            // 
            // nudYearNo
            // 
            this.nudYearNo.Location = new System.Drawing.Point(12, 29);
            this.nudYearNo.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudYearNo.Name = D.C203E652;
            this.nudYearNo.Size = new System.Drawing.Size(75, 22);
            this.nudYearNo.TabIndex = 0;
            // 
            // lPrefix
            // 
            this.lPrefix.Int1 = 0;
            this.lPrefix.Location = new System.Drawing.Point(12, 59);
            this.lPrefix.Name = D.C203E68B;
            this.lPrefix.pText1 = "";
            this.lPrefix.pText2 = "";
            this.lPrefix.pText3 = "";
            this.lPrefix.Size = new System.Drawing.Size(100, 15);
            this.lPrefix.TabIndex = 12;
            this.lPrefix.Text = D.C203E699;
            this.lPrefix.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lPrefix.UseCompatibleTextRendering = true;
            // 
            // tbPrefix
            // 
            this.tbPrefix.BackColor = System.Drawing.Color.White;
            this.tbPrefix.DefaultValue = double.NaN;
            this.tbPrefix.Font = new System.Drawing.Font(D.C203E6BB, 9F);
            this.tbPrefix.Location = new System.Drawing.Point(12, 77);
            this.tbPrefix.Name = D.C20530A7;
            this.tbPrefix.pColor = System.Drawing.Color.White;
            this.tbPrefix.pFont = new System.Drawing.Font(D.C203E6BB, 9F);
            this.tbPrefix.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbPrefix.pNegativeFont = new System.Drawing.Font(D.C203E6BB, 9F);
            this.tbPrefix.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbPrefix.pReadOnlyFont = new System.Drawing.Font(D.C203E6BB, 9F);
            this.tbPrefix.pText1 = "";
            this.tbPrefix.pText2 = "";
            this.tbPrefix.pText3 = "";
            this.tbPrefix.pType = TEditType.etText;
            this.tbPrefix.Size = new System.Drawing.Size(119, 22);
            this.tbPrefix.TabIndex = 2;
            this.tbPrefix.Value = "";
            // 
            // tbNrOfDigits
            // 
            this.tbNrOfDigits.BackColor = System.Drawing.Color.White;
            this.tbNrOfDigits.DefaultValue = double.NaN;
            this.tbNrOfDigits.Font = new System.Drawing.Font(D.C203E6BB, 9F);
            this.tbNrOfDigits.Location = new System.Drawing.Point(137, 77);
            this.tbNrOfDigits.Name = D.C203E6FF;
            this.tbNrOfDigits.pColor = System.Drawing.Color.White;
            this.tbNrOfDigits.pFont = new System.Drawing.Font(D.C203E6BB, 9F);
            this.tbNrOfDigits.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbNrOfDigits.pNegativeFont = new System.Drawing.Font(D.C203E6BB, 9F);
            this.tbNrOfDigits.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbNrOfDigits.pReadOnlyFont = new System.Drawing.Font(D.C203E6BB, 9F);
            this.tbNrOfDigits.pText1 = "";
            this.tbNrOfDigits.pText2 = "";
            this.tbNrOfDigits.pText3 = "";
            this.tbNrOfDigits.pType = TEditType.etInteger;
            this.tbNrOfDigits.Size = new System.Drawing.Size(119, 22);
            this.tbNrOfDigits.TabIndex = 3;
            this.tbNrOfDigits.Value = null;
            // 
            // chbNSH_ShowYearAsTwoDigits
            // 
            this.chbNSH_ShowYearAsTwoDigits.Location = new System.Drawing.Point(12, 103);
            this.chbNSH_ShowYearAsTwoDigits.Name = D.C203E7CA;
            this.chbNSH_ShowYearAsTwoDigits.Size = new System.Drawing.Size(244, 24);
            this.chbNSH_ShowYearAsTwoDigits.TabIndex = 4;
            this.chbNSH_ShowYearAsTwoDigits.Text = D.C203E7F0;
            this.chbNSH_ShowYearAsTwoDigits.UseVisualStyleBackColor = true;
            // 
            // lNrOfDigits
            // 
            this.lNrOfDigits.Int1 = 0;
            this.lNrOfDigits.Location = new System.Drawing.Point(137, 59);
            this.lNrOfDigits.Name = D.C203E825;
            this.lNrOfDigits.pText1 = "";
            this.lNrOfDigits.pText2 = "";
            this.lNrOfDigits.pText3 = "";
            this.lNrOfDigits.Size = new System.Drawing.Size(261, 15);
            this.lNrOfDigits.TabIndex = 13;
            this.lNrOfDigits.Text = D.C203E838;
            this.lNrOfDigits.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lNrOfDigits.UseCompatibleTextRendering = true;
            // 
            // dlgNoSeriesYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 168);
            this.ControlBox = true;
            this.Controls.Add(this.lPrefix);
            this.Controls.Add(this.tbPrefix);
            this.Controls.Add(this.tbNrOfDigits);
            this.Controls.Add(this.chbNSH_ShowYearAsTwoDigits);
            this.Controls.Add(this.lNrOfDigits);
            this.Controls.Add(this.nudYearNo);
            this.Controls.Add(this.lYear);
            this.Controls.Add(this.lEntry);
            this.Controls.Add(this.tbEntryNo);
            this.Name = D.C203E8FD;
            this.Text = D.C20536D5;
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tbEntryNo, 0);
            this.Controls.SetChildIndex(this.lEntry, 0);
            this.Controls.SetChildIndex(this.lYear, 0);
            this.Controls.SetChildIndex(this.nudYearNo, 0);
            this.Controls.SetChildIndex(this.lNrOfDigits, 0);
            this.Controls.SetChildIndex(this.chbNSH_ShowYearAsTwoDigits, 0);
            this.Controls.SetChildIndex(this.tbNrOfDigits, 0);
            this.Controls.SetChildIndex(this.tbPrefix, 0);
            this.Controls.SetChildIndex(this.lPrefix, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudYearNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }

}
