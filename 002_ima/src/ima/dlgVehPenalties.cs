/*
 * A WinForms dialog that adds or edits one row of the vehicle penalties table: paper number, date,
 * amount and employee. The caller runs Setup first, which checks the insert right, loads the
 * existing row when an id is given and fills the employee combo. frmLoad then sets the title and
 * focuses the paper number. btnOKClick checks that an amount was entered, builds an UPDATE or an
 * INSERT, runs it in a transaction and closes with OK on success. A recID of -1 means a new record
 * throughout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using DatabaseUtils;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgVehPenalties : Repository.dlgBase
    {
        private pTextBox pTBText;
        private pLabel pLabel5;
        private pSpecialDateTimePicker pDTPDate;
        private pLabel pLabel9;
        private pTextBox pTBPapernr;
        private pLabel pLabel22;
        private pComboBox pCOMEmployee;
        private pLabel pLabel34;

        /// <summary>
        /// Stays -1 for a new record until a successful insert, when it takes the key returned by
        /// ReturnPK.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        public int vehicleID = -1;
        public int purchaseLineID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgVehPenalties()
        {
            InitializeComponent();
        }

        private void frmLoad(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);

            pTBPapernr.Focus();
        }

        /// <summary>
        /// Returns 0 on success, -3 when the insert right is missing (this check runs for edits
        /// too), and -1 when the row cannot be loaded or an exception occurs.
        /// </summary>
        public int Setup(int id, int VehicleID, int PurchaseLineID)
        {
            try
            {
                recID = id;
                vehicleID = VehicleID;
                purchaseLineID = PurchaseLineID;

                if (!Functions.GetRightValue(Defs.VEH_PENALTIES, Functions.RightValues.CanInsert))
                {
                    global::Utils.gf.pMessage(IMASystem.Translations.cfrmVPMessageAccessDenied, MessageBoxButtons.OK, MessageBoxIcon.Warning, String.Empty);
                    return -3;
                }

                if (recID != -1)
                {
                    TDataSetStruct dEditRow = DatabaseUtils.DBUtils.GetDataSet
                        (@"SELECT * FROM " + Defs.VEH_PENALTIES + @" WHERE ID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    // A nonzero result means the query failed, so this returns before the employee
                    // combo is filled.
                    if (dEditRow.BasePackage.Result != 0) return -1;

                    // If no row has this ID, Rows[0] throws, and the catch below turns that into
                    // -1.
                    DataRow dr = dEditRow.dataSet.Tables[0].Rows[0];

                    // For an edit, the row's current employee is passed to the combo query; a new
                    // record passes null instead.
                    Functions.FillCombo(pCOMEmployee, "Empl_ID", "Empl_Name",
                        gc.EmployeeComboSQL(dr[Defs.PE_EMPLOYEE], false), false, true);
                    FormSetup(dr);
                }
                else
                    Functions.FillCombo(pCOMEmployee, "Empl_ID", "Empl_Name",
                        gc.EmployeeComboSQL(null, false), false, true);

                return 0;
            }
            catch (Exception e)
            {
                // Every exception rolls back through DBUtils, is logged and returns -1.
                TBaseStruct rollBack = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(@"dlgVehPenalty.cs Setup :" + e.Message);
                return -1;
            }
        }

        private void FormSetup(DataRow dataRow)
        {
            pTBPapernr.Text = dataRow[Defs.PE_PAPERNR].ToString();

            // A DBNull date or amount is skipped, so the control keeps its designer default (date
            // -1, amount null).
            if (dataRow[Defs.PE_DATE] != DBNull.Value)
                pDTPDate.Value = (int)dataRow[Defs.PE_DATE];

            if (dataRow[Defs.PE_AMOUNT] != DBNull.Value)
                pTBText.Value = Convert.ToDouble(dataRow[Defs.PE_AMOUNT]);

            Functions.SetComboValue(pCOMEmployee, dataRow[Defs.PE_EMPLOYEE]);
        }

        private void btnOKClick(object sender, EventArgs e)
        {
            // Only an empty or blank amount is rejected here; whitespace alone counts as empty.
            if (pTBText.Text.Trim() == "")
            {
                global::Utils.gf.pMessage(IMASystem.Translations.cfrmVPMessagePlsFillAmount, MessageBoxButtons.OK, MessageBoxIcon.Warning, String.Empty);
                pTBText.Focus();
            }
            else
            {
                DbCommand dbCmd = null;
                // Parameters bind to the ? placeholders by position, so the Add calls below must
                // keep the column order. An update puts recID into the SQL text and binds only the
                // four shared values. An insert first adds the company id and the vehicle id.
                if (recID != -1)
                {
                    dbCmd = DBUtils.CommandUpdate();
                    dbCmd.CommandText = @"
UPDATE " + Defs.VEH_PENALTIES + @" SET
  " + Defs.PE_PAPERNR + @" = ?, 
  " + Defs.PE_DATE + @" = ?, 
  " + Defs.PE_AMOUNT + @" = ?,
  " + Defs.PE_EMPLOYEE + @" = ?
WHERE ID  = " + recID.ToString();
                }
                else
                {
                    dbCmd = DBUtils.CommandInsert();
                    dbCmd.CommandText = @"
INSERT INTO " + Defs.VEH_PENALTIES + @" (
  " + Defs.PE_COMPANYID + @",
  " + Defs.PE_VEHICLEID + @",
  " + Defs.PE_PAPERNR + @",
  " + Defs.PE_DATE + @",
  " + Defs.PE_AMOUNT + @",
  " + Defs.PE_EMPLOYEE + @")
VALUES (?, ?, ?, ?, ?, ?)";
                    // The company id is always bound as 1.
                    dbCmd.Parameters.Add(DBUtils.GetDBParamInt32(Defs.USER_COMPANYID, 1));
                    dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Defs.PE_VEHICLEID, vehicleID));
                }
                dbCmd.Parameters.Add(DBUtils.GetDBParamString(Defs.PE_PAPERNR, pTBPapernr.Text));
                dbCmd.Parameters.Add(DBUtils.GetDBParamDate(Defs.PE_DATE, pDTPDate.Value));
                dbCmd.Parameters.Add(DBUtils.GetDBParamDouble(Defs.PE_AMOUNT, pTBText.Text));
                dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Defs.PE_EMPLOYEE, Functions.ComboSelValue(pCOMEmployee)));

                try
                {
                    DBUtils.BeginTransaction();
                    dbCmd.Transaction = DBUtils.dbTransaction;
                    int rows = dbCmd.ExecuteNonQuery();

                    // The new key is read before Commit, while the transaction is still open.
                    if (recID == -1)
                        recID = DBUtils.ReturnPK(Defs.VEH_PENALTIES, Defs.TABLENAME_GEN);
                    TBaseStruct done = DBUtils.Commit();
                    // Cleared only after the commit succeeds.
                    DelRecOnExit = false;
                }
                catch (Exception be)
                {
                    // Both kinds of failure roll back and return before DialogResult is set, so
                    // the dialog stays open.
                    TBaseStruct rollBack = DBUtils.Rollback();

                    #region transaction version or conflict
                    // A duplicate conflict keeps the dialog open with focus on the amount so the
                    // user can retry; other errors are logged and the dialog stays open.
                    if (Functions.IsDuplicate(be.Message))
                    {
                        pTBText.Focus();
                        return;
                    }
                    #endregion

                    FileUtils.WriteInLogIMA(@"dlgVehPenalty.cs btnOKClick : " + be.Message);
                    return;
                }

                // Reached only after success.
                DialogResult = DialogResult.OK;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then hands off to the
            // base dialog.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout. pTBText is the amount field, typed etFloat with negatives disallowed,
        /// and pDTPDate starts at -1. Tab order runs paper number, amount, date, employee.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehPenalties));
            this.pTBText = new pComponents.pTextBox();
            this.pLabel5 = new pComponents.pLabel();
            this.pDTPDate = new pComponents.pSpecialDateTimePicker();
            this.pLabel9 = new pComponents.pLabel();
            this.pTBPapernr = new pComponents.pTextBox();
            this.pLabel22 = new pComponents.pLabel();
            this.pCOMEmployee = new pComponents.pComboBox();
            this.pLabel34 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 178);
            this.pPanel1.Size = new System.Drawing.Size(283, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOKClick);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(83, 1);
            this.pPanel3.TabIndex = 0;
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
            // pTBText
            // 
            this.pTBText.BackColor = System.Drawing.Color.White;
            this.pTBText.DefaultValue = double.NaN;
            this.pTBText.Font = new System.Drawing.Font("MS Sans Serif", 9F);
            this.pTBText.Location = new System.Drawing.Point(12, 82);
            this.pTBText.MaxLength = 150;
            this.pTBText.Name = "pTBText";
            this.pTBText.pAllowNegative = false;
            this.pTBText.pColor = System.Drawing.Color.White;
            this.pTBText.pFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.pTBText.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTBText.pNegativeFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.pTBText.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTBText.pReadOnlyFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.pTBText.pText1 = "";
            this.pTBText.pText2 = "";
            this.pTBText.pText3 = "";
            this.pTBText.pType = TEditType.etFloat;
            this.pTBText.Size = new System.Drawing.Size(100, 22);
            this.pTBText.TabIndex = 1;
            this.pTBText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pTBText.Value = null;
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(12, 60);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(100, 19);
            this.pLabel5.TabIndex = 116;
            this.pLabel5.Text = "Beløb";
            this.pLabel5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pDTPDate
            // 
            this.pDTPDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pDTPDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pDTPDate.Location = new System.Drawing.Point(137, 82);
            this.pDTPDate.Name = "pDTPDate";
            this.pDTPDate.Size = new System.Drawing.Size(134, 22);
            this.pDTPDate.TabIndex = 2;
            this.pDTPDate.UseShortTimeFormat = false;
            this.pDTPDate.Value = -1;
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(137, 60);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(134, 19);
            this.pLabel9.TabIndex = 115;
            this.pLabel9.Text = "Dato";
            this.pLabel9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pTBPapernr
            // 
            this.pTBPapernr.BackColor = System.Drawing.Color.White;
            this.pTBPapernr.DefaultValue = double.NaN;
            this.pTBPapernr.Font = new System.Drawing.Font("MS Sans Serif", 9F);
            this.pTBPapernr.Location = new System.Drawing.Point(12, 29);
            this.pTBPapernr.MaxLength = 255;
            this.pTBPapernr.Name = "pTBPapernr";
            this.pTBPapernr.pAllowNegative = false;
            this.pTBPapernr.pColor = System.Drawing.Color.White;
            this.pTBPapernr.pFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.pTBPapernr.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTBPapernr.pNegativeFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.pTBPapernr.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTBPapernr.pReadOnlyFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.pTBPapernr.pText1 = "";
            this.pTBPapernr.pText2 = "";
            this.pTBPapernr.pText3 = "";
            this.pTBPapernr.pType = TEditType.etText;
            this.pTBPapernr.Size = new System.Drawing.Size(259, 22);
            this.pTBPapernr.TabIndex = 0;
            this.pTBPapernr.Value = "";
            // 
            // pLabel22
            // 
            this.pLabel22.Int1 = 0;
            this.pLabel22.Location = new System.Drawing.Point(12, 7);
            this.pLabel22.Name = "pLabel22";
            this.pLabel22.pText1 = "";
            this.pLabel22.pText2 = "";
            this.pLabel22.pText3 = "";
            this.pLabel22.Size = new System.Drawing.Size(259, 19);
            this.pLabel22.TabIndex = 116;
            this.pLabel22.Text = "Papirnr";
            this.pLabel22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel22.UseCompatibleTextRendering = true;
            // 
            // pCOMEmployee
            // 
            this.pCOMEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pCOMEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pCOMEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pCOMEmployee.FormattingEnabled = true;
            this.pCOMEmployee.Location = new System.Drawing.Point(12, 136);
            this.pCOMEmployee.Name = "pCOMEmployee";
            this.pCOMEmployee.Size = new System.Drawing.Size(259, 22);
            this.pCOMEmployee.TabIndex = 3;
            this.pCOMEmployee.TranslateIt = false;
            // 
            // pLabel34
            // 
            this.pLabel34.AutoSize = true;
            this.pLabel34.Int1 = 0;
            this.pLabel34.Location = new System.Drawing.Point(12, 118);
            this.pLabel34.Name = "pLabel34";
            this.pLabel34.pText1 = "";
            this.pLabel34.pText2 = "";
            this.pLabel34.pText3 = "";
            this.pLabel34.Size = new System.Drawing.Size(57, 19);
            this.pLabel34.TabIndex = 138;
            this.pLabel34.Text = "Sagsbeh";
            this.pLabel34.UseCompatibleTextRendering = true;
            // 
            // dlgVehPenalties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 214);
            this.ControlBox = true;
            this.Controls.Add(this.pCOMEmployee);
            this.Controls.Add(this.pLabel34);
            this.Controls.Add(this.pTBPapernr);
            this.Controls.Add(this.pTBText);
            this.Controls.Add(this.pLabel22);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.pDTPDate);
            this.Controls.Add(this.pLabel9);
            this.Name = "dlgVehPenalties";
            this.Text = "Bøder";
            this.Load += new System.EventHandler(this.frmLoad);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel9, 0);
            this.Controls.SetChildIndex(this.pDTPDate, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.pLabel22, 0);
            this.Controls.SetChildIndex(this.pTBText, 0);
            this.Controls.SetChildIndex(this.pTBPapernr, 0);
            this.Controls.SetChildIndex(this.pLabel34, 0);
            this.Controls.SetChildIndex(this.pCOMEmployee, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
