/*
 * A Windows Forms dialog that creates or edits one EmplPrivateRetire row, which holds an
 * employee's retirement reason and two dates. The caller sets emplID for a new row and then calls
 * Setup with the record id, or -1 for a new row. Setup checks the insert right, fills the reason
 * combo and, when editing, loads the stored row into the controls. OK checks that a reason is
 * chosen and runs an UPDATE or INSERT inside a transaction. A side button opens dlgSupAnu and then
 * reloads the reason list.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Builds on Repository.dlgBase, which supplies btnOK, pPanel1, pPanel3, imlGridMenu, SetTitle
    /// and SyncGrid used here.
    /// </summary>
    public class dlgEmplPrivateRetire : Repository.dlgBase
    {
        #region Constructor

        public dlgEmplPrivateRetire()
        {
            InitializeComponent();
        }

        #endregion

        #region Data

        /// <summary>
        /// Holds -1 for a new record. After a successful insert it holds the new primary key, and
        /// later saves then take the UPDATE path.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Read only by the INSERT branch, so it must be set before OK is pressed on a new record.
        /// </summary>
        public int emplID = -1;

        #endregion

        #region Events

        private void dlgEmplPrivateRetire_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the caller's Setup has already set recID.
            this.SetTitle(recID, copyID);
            pCmbReason.Focus();
        }

        #endregion

        #region Nonstatic Functions

        public int Setup(int id)
        {
            try
            {
                this.recID = id;

                // A missing right returns -3, which callers can tell apart from the -1 that load
                // failures return.
                bool hasRight = Functions.GetRightValue("        Регистрация", Functions.RightValues.CanInsert);
                if (!hasRight)
                {
                    System.Windows.Forms.DialogResult result = gf.pMessage("Нямате право за тази заявка.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                    return -3;
                }
                
                // The combo stores ID as its value and shows NAME, listing only rows whose DELETED
                // flag is 0.
                Functions.FillMultiColumnCombo(pCmbReason,
                    "ID",
                    "NAME",
                    @"    
                            SELECT 
                                ID, NAME, CODE, RANG, ORDERING
                            FROM 
                                RetirementReason
                            WHERE 
                                DELETED = 0
                            ORDER BY 
                                NAME "
                            , false, true);

                bool isNew = (recID == -1);
                if (!isNew)
                {
                    TDataSetStruct br = new TDataSetStruct();
                    // OrderNumberID is joined against both OperationRPersonnel and
                    // OrderEmployment. Each date takes the OrderEmployment value first. Otherwise
                    // it falls back to the operation's OrderDate or ActionDate, and it stays null
                    // when neither row matches.
                    br = DBUtils.GetDataSet(@"
SELECT 
 ep.ID,ep.EmplID,ep.OrderNumberID,ep.Reason,ep.RetirementReasonID,
 COALESCE(oe.OrderDate,oprp.OrderDate) OrderDate,
 COALESCE(oe.StopDate,oprp.ActionDate) StopDate
FROM 
 EmplPrivateRetire ep 
 LEFT JOIN OperationRPersonnel oprp ON oprp.ID=ep.OrderNumberID and oprp.DELETED=0
 LEFT JOIN OrderEmployment oe ON oe.ID=ep.OrderNumberID and oe.DELETED=0
WHERE 
  ep.DELETED=0 and ep.ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    bool loadFailed = (br.BasePackage.Result != 0);
                    if (loadFailed)
                        return -1;
                    
                    // When no row matches, for example after the record was deleted, indexing
                    // Rows[0] throws. The catch below logs it and returns -1.
                    DataRow d = br.dataSet.Tables[0].Rows[0];

                    SetValuesComponents(d);
                }

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("    Грешка при LoadFromDB! Грешка: " + ex.Message);
                return -1;
            }
        }
        private void SetValuesComponents(DataRow dr)
        {
            // A null reason id leaves the combo at whatever the fill selected. The direct int cast
            // requires the column to come back as a 32-bit integer.
            if (dr["RetirementReasonID"] != DBNull.Value) pCmbReason.SelectedValue = (int)dr["RetirementReasonID"];
            pTxtReason.Text = dr["Reason"].ToString();
            // A null date becomes -1, the same value the designer gives both pickers at start.
            pEdtOrderDate.Value = FinFunc.GetObjValInt(dr["OrderDate"], -1);
            pEdtStopDate.Value = FinFunc.GetObjValInt(dr["StopDate"], -1);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Any selected value below 1, including no selection, counts as missing.
            bool noReason = (Functions.ComboSelValue(pCmbReason) < 1);
            if (noReason)
            {
                System.Windows.Forms.DialogResult result = gf.pMessage("Моля изберете причина за напускане.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                pCmbReason.Focus();
                return;
            }

            DbCommand command = null;
            bool isEdit = (recID != -1);
            if (isEdit)
            {
                command = DBUtils.CommandUpdate();
                // An edit never changes EmplID or UserId. Only the four fields the user can see
                // are written.
                command.CommandText = @"
UPDATE EmplPrivateRetire SET
	Reason=?Reason,
	RetirementReasonID=?RetirementReasonID,
	OrderDate=?OrderDate,
	StopDate=?StopDate
WHERE ID = " + recID.ToString();
            }
            else
            {
                command = DBUtils.CommandInsert();
                command.CommandText = @"
INSERT INTO EmplPrivateRetire
(
 EmplID,
 UserId,
 Reason,
 RetirementReasonID,
 OrderDate,
 StopDate
) VALUES (
 ?EmplID,
 ?UserId,
 ?Reason,
 ?RetirementReasonID,
 ?OrderDate,
 ?StopDate
)
";
                // Only inserts record the employee and the current user's ID.
                command.Parameters.Add(DBUtils.GetDBParamInt32("EmplID", emplID));
                command.Parameters.Add(DBUtils.GetDBParamInt32("UserId", GV.gv.UserData.ID));
            }

            command.Parameters.Add(DBUtils.GetDBParamString("Reason", pTxtReason.Text));
            command.Parameters.Add(DBUtils.GetDBParamInt32("RetirementReasonID", Functions.ComboSelValue(pCmbReason)));
            command.Parameters.Add(DBUtils.GetDBParamDate("OrderDate", pEdtOrderDate.Value));
            command.Parameters.Add(DBUtils.GetDBParamDate("StopDate", pEdtStopDate.Value));

            try
            {
                // The command must be attached to DBUtils.dbTransaction before it executes, so
                // that the insert, the key lookup and the commit share one transaction.
                TTransactionStruct tr = DBUtils.BeginTransaction();
                command.Transaction = DBUtils.dbTransaction;
                int i8 = command.ExecuteNonQuery();
                bool isNew = (recID == -1);
                if (isNew)
                {
                    // The new key is read before Commit, while the inserted row is still part of
                    // the open transaction.
                    recID = DBUtils.ReturnPK("EmplPrivateRetire", "ID");
                }
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // A failure is rolled back and written to the log without any message box.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("    Грешка при btnOk_Click ! Грешка: " + ex.Message);
            }
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void pButton13_Click(object sender, EventArgs e)
        {
            ima.dlgSupAnu dialog = new ima.dlgSupAnu();

            try
            {
                // Switched off while the nested dialog is open. The finally block switches it back
                // on even when an exception occurs.
                SyncGrid = false;

                // Passing -1 asks dlgSupAnu for a new record. It is shown only when its Setup
                // returns 0.
                int i1 = dialog.Setup(-1);
                bool setupOk = (i1 == 0);
                if (setupOk)
                {
                    System.Windows.Forms.DialogResult result = dialog.ShowDialog();
                    bool confirmed = (dialog.DialogResult == System.Windows.Forms.DialogResult.OK);
                    if (confirmed)
                    {
                        // The list is reloaded so that a reason added in the nested dialog
                        // appears, and it is then selected by the id that dialog exposes.
                        Functions.FillMultiColumnCombo(pCmbReason,
                            "ID",
                            "NAME",
                            @"    
                            SELECT 
                                ID, NAME, CODE, RANG, ORDERING
                            FROM 
                                RetirementReason
                            WHERE 
                                DELETED = 0
                            ORDER BY 
                                NAME "
                            , false, true);

                        pCmbReason.SelectedValue = dialog.recID;
                    }
                }
                else
                {
                    // Only -1 shows the insert error. Any other non-zero code, such as -3, ends
                    // here with no further message.
                    bool isInsertError = (i1 == -1);
                    if (isInsertError) Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult result = gf.pMessage("            Грешка!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("    Грешка при pButton13_Click ! Грешка: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                // The nested dialog is disposed on every path, including after an exception.
                dialog.Dispose();
            }
        }

        #endregion

        #region Components

        private pComponents.pTextBox pTxtReason;
        private pComponents.pLabel pLabel50;
        private pComponents.pMultiColumnCombo pCmbReason;
        private pComponents.pLabel pLabel6;
        private pComponents.pToolButton pButton13;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pSpecialDateTimePicker pEdtOrderDate;
        private pComponents.pSpecialDateTimePicker pEdtStopDate;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when called with disposing true, then lets dlgBase
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplPrivateRetire));
            this.pTxtReason = new pComponents.pTextBox();
            this.pLabel50 = new pComponents.pLabel();
            this.pCmbReason = new pComponents.pMultiColumnCombo();
            this.pLabel6 = new pComponents.pLabel();
            this.pButton13 = new pComponents.pToolButton();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pEdtOrderDate = new pComponents.pSpecialDateTimePicker();
            this.pEdtStopDate = new pComponents.pSpecialDateTimePicker();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 178);
            this.pPanel1.Size = new System.Drawing.Size(515, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(315, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Layout_Template_2.gif");
            this.imlGridMenu.Images.SetKeyName(1, "Find_or_Search_Engine_2.gif");
            this.imlGridMenu.Images.SetKeyName(2, "Layout_Template_1.gif");
            this.imlGridMenu.Images.SetKeyName(3, "FILTER2.ICO");
            this.imlGridMenu.Images.SetKeyName(4, "Search_var1.ICO");
            // 
            // pTxtReason
            // 
            this.pTxtReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTxtReason.BackColor = System.Drawing.Color.White;
            this.pTxtReason.DefaultValue = double.NaN;
            this.pTxtReason.Font = new System.Drawing.Font("Arial", 9F);
            this.pTxtReason.Location = new System.Drawing.Point(12, 83);
            this.pTxtReason.MaxLength = 50;
            this.pTxtReason.Name = "pTxtReason";
            this.pTxtReason.pAllowNegative = false;
            this.pTxtReason.pColor = System.Drawing.Color.White;
            this.pTxtReason.pFont = new System.Drawing.Font("Arial", 9F);
            this.pTxtReason.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTxtReason.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.pTxtReason.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTxtReason.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.pTxtReason.pText1 = "";
            this.pTxtReason.pText2 = "";
            this.pTxtReason.pText3 = "";
            this.pTxtReason.pType = TEditType.etText;
            this.pTxtReason.Size = new System.Drawing.Size(493, 22);
            this.pTxtReason.TabIndex = 1;
            this.pTxtReason.Value = "";
            // 
            // pLabel50
            // 
            this.pLabel50.Int1 = 0;
            this.pLabel50.Location = new System.Drawing.Point(12, 63);
            this.pLabel50.Name = "pLabel50";
            this.pLabel50.pText1 = "";
            this.pLabel50.pText2 = "";
            this.pLabel50.pText3 = "";
            this.pLabel50.Size = new System.Drawing.Size(228, 17);
            this.pLabel50.TabIndex = 15;
            this.pLabel50.Text = "Пълна причина за уволнение/напускане";
            this.pLabel50.UseCompatibleTextRendering = true;
            // 
            // pCmbReason
            // 
            this.pCmbReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pCmbReason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pCmbReason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pCmbReason.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pCombo1.columnNames")));
            this.pCmbReason.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pCmbReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pCmbReason.FormattingEnabled = true;
            this.pCmbReason.Location = new System.Drawing.Point(12, 28);
            this.pCmbReason.Name = "pCmbReason";
            this.pCmbReason.Size = new System.Drawing.Size(469, 23);
            this.pCmbReason.TabIndex = 0;
            // 
            // pLabel6
            // 
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(12, 9);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(228, 17);
            this.pLabel6.TabIndex = 14;
            this.pLabel6.Text = "Причина за уволнение/напускане";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pButton13
            // 
            this.pButton13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pButton13.BackColor = System.Drawing.Color.Transparent;
            this.pButton13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pButton13.Checked = false;
            this.pButton13.Down = false;
            this.pButton13.FlatAppearance.BorderSize = 0;
            this.pButton13.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pButton13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pButton13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pButton13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pButton13.FormNameToStart = "";
            this.pButton13.Image = Properties.Resources.document_add;
            this.pButton13.Location = new System.Drawing.Point(487, 27);
            this.pButton13.Name = "pButton13";
            this.pButton13.RightName = "";
            this.pButton13.Size = new System.Drawing.Size(18, 23);
            this.pButton13.TabIndex = 93;
            this.pButton13.TabStop = false;
            this.pButton13.Tag = "СПИСЪК|RetirementReason";
            this.pButton13.UseVisualStyleBackColor = true;
            this.pButton13.Click += new System.EventHandler(this.pButton13_Click);
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 118);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(141, 17);
            this.pLabel1.TabIndex = 94;
            this.pLabel1.Text = "Дата на заповед";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(159, 118);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(141, 17);
            this.pLabel2.TabIndex = 95;
            this.pLabel2.Text = "Дата на прекратяване";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pEdtOrderDate
            // 
            this.pEdtOrderDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pEdtOrderDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pEdtOrderDate.Location = new System.Drawing.Point(12, 138);
            this.pEdtOrderDate.Name = "pEdtOrderDate";
            this.pEdtOrderDate.Size = new System.Drawing.Size(119, 22);
            this.pEdtOrderDate.TabIndex = 2;
            this.pEdtOrderDate.UseShortTimeFormat = false;
            this.pEdtOrderDate.Value = -1;
            // 
            // pEdtStopDate
            // 
            this.pEdtStopDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pEdtStopDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pEdtStopDate.Location = new System.Drawing.Point(159, 138);
            this.pEdtStopDate.Name = "pEdtStopDate";
            this.pEdtStopDate.Size = new System.Drawing.Size(119, 22);
            this.pEdtStopDate.TabIndex = 3;
            this.pEdtStopDate.UseShortTimeFormat = false;
            this.pEdtStopDate.Value = -1;
            // 
            // dlgEmplPrivateRetire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 214);
            this.ControlBox = true;
            this.Controls.Add(this.pEdtStopDate);
            this.Controls.Add(this.pEdtOrderDate);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pButton13);
            this.Controls.Add(this.pTxtReason);
            this.Controls.Add(this.pLabel50);
            this.Controls.Add(this.pCmbReason);
            this.Controls.Add(this.pLabel6);
            this.Name = "dlgEmplPrivateRetire";
            this.Text = "EmplPrivateRetire";
            this.Load += new System.EventHandler(this.dlgEmplPrivateRetire_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel6, 0);
            this.Controls.SetChildIndex(this.pCmbReason, 0);
            this.Controls.SetChildIndex(this.pLabel50, 0);
            this.Controls.SetChildIndex(this.pTxtReason, 0);
            this.Controls.SetChildIndex(this.pButton13, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pEdtOrderDate, 0);
            this.Controls.SetChildIndex(this.pEdtStopDate, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
