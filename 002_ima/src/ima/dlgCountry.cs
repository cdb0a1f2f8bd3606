/*
 * A modal edit dialog for one row of the countries table. Setup checks the insert right and, for
 * an existing ID, copies that row into the controls. The OK button validates the input, rejects a
 * duplicate Code or SVName, then runs an update or an insert inside a transaction and closes the
 * dialog. recID is the shared state: -1 means a new record, and a successful insert replaces it
 * with the new key. Load reads recID and copyID for the title, so Setup's value only shows in the
 * title if Setup runs before the dialog is shown.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;

namespace ima
{
    public class dlgCountry : Repository.dlgBase
    {
        pComponents.pTextBox tSVName;
        pComponents.pLabel lSVName;
        pComponents.pTextBox tCode;
        pComponents.pLabel lCode;
        pComponents.pTextBox tShortName;
        pComponents.pLabel lShortName;
        pComponents.pCheckBox cbDefaultValue;
        pComponents.pTextBox tFlag;
        pComponents.pLabel lFlag;
        pComponents.pLabel lDefaultValue;

        /// <summary>
        /// -1 selects insert mode. Any other value is the ID used in the load and update WHERE
        /// clauses and passed to both duplicate checks.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// In this file, only passed to SetTitle.
        /// </summary>
        public int copyID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgCountry()
        {
            InitializeComponent();
        }

        void dlgCountry_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            tCode.Focus();
        }
        /// <summary>
        /// Returns 0 on success. Returns -3 after a warning when the insert right is missing, even
        /// when editing. Returns -1 on a nonzero query result or a logged exception. For example,
        /// Setup(5) loads row 5, while Setup(-1) leaves the fields blank.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                global::Utils.Definitions.TDataSetStruct DS;
                DataRow dr;
                if (!Functions.GetRightValue("countries", Functions.RightValues.CanInsert))
                {
                    gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }
                if (recID != -1)
                {
                    DS = DBUtils.GetDataSet("select * from countries where ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (DS.BasePackage.Result != 0) return -1;
                    // If no row matches, Rows[0] throws, and the catch logs it and returns -1.
                    dr = DS.dataSet.Tables[0].Rows[0];
                    DataRowToControls(dr);
                }
                return 0;
            }
            catch (Exception ex_)
            {
                FileUtils.WriteInLogIMA("dlgCountry: " + ex_.Message);
                return -1;
            }
        }
        private void DataRowToControls(DataRow dr)
        {
            tCode.Text = dr["Code"].ToString();
            tSVName.Text = dr["SVName"].ToString();
            tShortName.Text = dr["ShortName"].ToString();
            // The box is ticked only when the stored value's text equals GV.gv.TrueText.
            cbDefaultValue.Checked = dr["DefaultValue"].ToString() == GV.gv.TrueText;
            tFlag.Text = dr["FlagPic"].ToString();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The checks run in this order: Code required, long-code confirmation, SVName
            // required, duplicate Code, duplicate SVName. Each failure focuses its field and
            // returns with the dialog still open.
            if (tCode.Text.Trim() == "")
            {
                gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tCode.Focus();
                return;
            }
            else if (tCode.Text.Trim().Length > 2)
            {
                if (gf.pMessage("The country code has more than two characters. Keep it?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "")
                    == DialogResult.No)
                {
                    tCode.Focus();
                    return;
                }
            }
            if (tSVName.Text.Trim() == "")
            {
                gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tSVName.Focus();
                return;
            }
            if (Functions.CheckDuplicateRecords("countries", "ID", "Code",
                tCode.Text, false, recID))
            {
                tCode.Focus();
                return;
            }
            if (Functions.CheckDuplicateRecords("countries", "ID", "SVName",
                tSVName.Text, false, recID))
            {
                tSVName.Focus();
                return;
            }
            DbCommand dbc = null;
            if (recID != -1)
            {
                dbc = DBUtils.CommandUpdate();
                // The field values travel as parameters; only the integer recID is concatenated
                // into the SQL.
                dbc.CommandText = "update countries set Code=@Code, SVName=@SVName, ShortName=@ShortName, FlagPic=@FlagPic, DefaultValue=@DefaultValue where ID=" + recID.ToString();
            }
            else
            {
                dbc = DBUtils.CommandInsert();
                dbc.CommandText = "insert into countries (Code, SVName, ShortName, FlagPic, DefaultValue) values (@Code, @SVName, @ShortName, @FlagPic, @DefaultValue)";
            }
            dbc.Parameters.Add(DBUtils.GetDBParamString("Code", tCode.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamString("SVName", tSVName.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamString("ShortName", tShortName.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamString("FlagPic", tFlag.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamBool("DefaultValue", cbDefaultValue.Checked));
            try
            {
                global::Utils.Definitions.TTransactionStruct TRS = DBUtils.BeginTransaction();
                // The command must join the open transaction before it runs, and ReturnPK is read
                // before Commit.
                dbc.Transaction = (DbTransaction)DBUtils.dbTransaction;
                dbc.ExecuteNonQuery();
                if (recID == -1)
                {
                    recID = DBUtils.ReturnPK("countries", "ID");
                }
                DBUtils.Commit();
            }
            catch (Exception ex_)
            {
                // A duplicate-key message rolls back, focuses SVName and keeps the dialog open.
                // Any other error is logged and execution continues below.
                DBUtils.Rollback();
                if (Functions.IsDuplicate(ex_.Message))
                {
                    tSVName.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("dlgCountry: " + ex_.Message);
            }

            // Setting DialogResult closes a modal WinForms dialog.
            this.DialogResult = DialogResult.OK;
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
        /// Tab order runs Code, SVName, Flag, ShortName, then the checkbox. The MaxLength values
        /// are 4, 50, 2 and 20 for Code, SVName, Flag and ShortName. This method also wires btnOK
        /// and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.tSVName = new pComponents.pTextBox();
            this.lSVName = new pComponents.pLabel();
            this.tCode = new pComponents.pTextBox();
            this.lCode = new pComponents.pLabel();
            this.tShortName = new pComponents.pTextBox();
            this.lShortName = new pComponents.pLabel();
            this.cbDefaultValue = new pComponents.pCheckBox();
            this.tFlag = new pComponents.pTextBox();
            this.lFlag = new pComponents.pLabel();
            this.lDefaultValue = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 114);
            this.pPanel1.Size = new System.Drawing.Size(507, 36);
            this.pPanel1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(307, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // tSVName
            // 
            this.tSVName.BackColor = System.Drawing.Color.White;
            this.tSVName.DefaultValue = double.NaN;
            this.tSVName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tSVName.Location = new System.Drawing.Point(156, 32);
            this.tSVName.MaxLength = 50;
            this.tSVName.Name = "tSVName";
            this.tSVName.pColor = System.Drawing.Color.White;
            this.tSVName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tSVName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tSVName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tSVName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tSVName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tSVName.pText1 = "";
            this.tSVName.pText2 = "";
            this.tSVName.pText3 = "";
            this.tSVName.pType = TEditType.etText;
            this.tSVName.Size = new System.Drawing.Size(337, 22);
            this.tSVName.TabIndex = 1;
            this.tSVName.Value = "";
            // 
            // lSVName
            // 
            this.lSVName.Int1 = 0;
            this.lSVName.Location = new System.Drawing.Point(156, 12);
            this.lSVName.Name = "lSVName";
            this.lSVName.pText1 = "";
            this.lSVName.pText2 = "";
            this.lSVName.pText3 = "";
            this.lSVName.Size = new System.Drawing.Size(169, 17);
            this.lSVName.TabIndex = 15;
            this.lSVName.Text = "SVName";
            this.lSVName.UseCompatibleTextRendering = true;
            // 
            // tCode
            // 
            this.tCode.BackColor = System.Drawing.Color.White;
            this.tCode.DefaultValue = double.NaN;
            this.tCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tCode.Location = new System.Drawing.Point(12, 32);
            this.tCode.MaxLength = 4;
            this.tCode.Name = "tCode";
            this.tCode.pColor = System.Drawing.Color.White;
            this.tCode.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tCode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tCode.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tCode.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tCode.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tCode.pText1 = "";
            this.tCode.pText2 = "";
            this.tCode.pText3 = "";
            this.tCode.pType = TEditType.etText;
            this.tCode.Size = new System.Drawing.Size(138, 22);
            this.tCode.TabIndex = 0;
            this.tCode.Value = "";
            // 
            // lCode
            // 
            this.lCode.Int1 = 0;
            this.lCode.Location = new System.Drawing.Point(12, 12);
            this.lCode.Name = "lCode";
            this.lCode.pText1 = "";
            this.lCode.pText2 = "";
            this.lCode.pText3 = "";
            this.lCode.Size = new System.Drawing.Size(138, 17);
            this.lCode.TabIndex = 14;
            this.lCode.Text = "Code";
            this.lCode.UseCompatibleTextRendering = true;
            // 
            // tShortName
            // 
            this.tShortName.BackColor = System.Drawing.Color.White;
            this.tShortName.DefaultValue = double.NaN;
            this.tShortName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tShortName.Location = new System.Drawing.Point(118, 81);
            this.tShortName.MaxLength = 20;
            this.tShortName.Name = "tShortName";
            this.tShortName.pColor = System.Drawing.Color.White;
            this.tShortName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tShortName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tShortName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tShortName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tShortName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tShortName.pText1 = "";
            this.tShortName.pText2 = "";
            this.tShortName.pText3 = "";
            this.tShortName.pType = TEditType.etText;
            this.tShortName.Size = new System.Drawing.Size(207, 22);
            this.tShortName.TabIndex = 3;
            this.tShortName.Value = "";
            // 
            // lShortName
            // 
            this.lShortName.Int1 = 0;
            this.lShortName.Location = new System.Drawing.Point(118, 61);
            this.lShortName.Name = "lShortName";
            this.lShortName.pText1 = "";
            this.lShortName.pText2 = "";
            this.lShortName.pText3 = "";
            this.lShortName.Size = new System.Drawing.Size(169, 17);
            this.lShortName.TabIndex = 17;
            this.lShortName.Text = "ShortName";
            this.lShortName.UseCompatibleTextRendering = true;
            // 
            // cbDefaultValue
            // 
            this.cbDefaultValue.Location = new System.Drawing.Point(348, 80);
            this.cbDefaultValue.Name = "cbDefaultValue";
            this.cbDefaultValue.Size = new System.Drawing.Size(145, 24);
            this.cbDefaultValue.TabIndex = 4;
            this.cbDefaultValue.Text = "DefaultValue";
            this.cbDefaultValue.UseVisualStyleBackColor = true;
            // 
            // tFlag
            // 
            this.tFlag.BackColor = System.Drawing.Color.White;
            this.tFlag.DefaultValue = double.NaN;
            this.tFlag.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tFlag.Location = new System.Drawing.Point(27, 80);
            this.tFlag.MaxLength = 2;
            this.tFlag.Name = "tFlag";
            this.tFlag.pColor = System.Drawing.Color.White;
            this.tFlag.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tFlag.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tFlag.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tFlag.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tFlag.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tFlag.pText1 = "";
            this.tFlag.pText2 = "";
            this.tFlag.pText3 = "";
            this.tFlag.pType = TEditType.etText;
            this.tFlag.Size = new System.Drawing.Size(85, 22);
            this.tFlag.TabIndex = 2;
            this.tFlag.Value = "";
            // 
            // lFlag
            // 
            this.lFlag.Int1 = 0;
            this.lFlag.Location = new System.Drawing.Point(12, 60);
            this.lFlag.Name = "lFlag";
            this.lFlag.pText1 = "";
            this.lFlag.pText2 = "";
            this.lFlag.pText3 = "";
            this.lFlag.Size = new System.Drawing.Size(100, 17);
            this.lFlag.TabIndex = 20;
            this.lFlag.Text = "FlagPic";
            this.lFlag.UseCompatibleTextRendering = true;
            // 
            // lDefaultValue
            // 
            this.lDefaultValue.AutoSize = true;
            this.lDefaultValue.Int1 = 0;
            this.lDefaultValue.Location = new System.Drawing.Point(12, 83);
            this.lDefaultValue.Name = "lDefaultValue";
            this.lDefaultValue.pText1 = "";
            this.lDefaultValue.pText2 = "";
            this.lDefaultValue.pText3 = "";
            this.lDefaultValue.Size = new System.Drawing.Size(13, 19);
            this.lDefaultValue.TabIndex = 21;
            this.lDefaultValue.Text = "+";
            this.lDefaultValue.UseCompatibleTextRendering = true;
            // 
            // dlgCountry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 150);
            this.ControlBox = true;
            this.Controls.Add(this.lDefaultValue);
            this.Controls.Add(this.tFlag);
            this.Controls.Add(this.lFlag);
            this.Controls.Add(this.cbDefaultValue);
            this.Controls.Add(this.tShortName);
            this.Controls.Add(this.lShortName);
            this.Controls.Add(this.tSVName);
            this.Controls.Add(this.lSVName);
            this.Controls.Add(this.tCode);
            this.Controls.Add(this.lCode);
            this.Name = "dlgCountry";
            this.Text = "countries";
            this.Load += new System.EventHandler(this.dlgCountry_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lCode, 0);
            this.Controls.SetChildIndex(this.tCode, 0);
            this.Controls.SetChildIndex(this.lSVName, 0);
            this.Controls.SetChildIndex(this.tSVName, 0);
            this.Controls.SetChildIndex(this.lShortName, 0);
            this.Controls.SetChildIndex(this.tShortName, 0);
            this.Controls.SetChildIndex(this.cbDefaultValue, 0);
            this.Controls.SetChildIndex(this.lFlag, 0);
            this.Controls.SetChildIndex(this.tFlag, 0);
            this.Controls.SetChildIndex(this.lDefaultValue, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
