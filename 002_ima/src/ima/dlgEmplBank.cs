/*
 * Edits one row of the EMPLBANK table, holding a bank chosen from the BANKS list and an account
 * number. The caller sets emplID, calls Setup with -1 for a new row or an existing EB_ID, then
 * shows the dialog. Setup checks the user's rights, fills the bank combo and loads any existing
 * row into the controls. The OK handler checks the input, then runs an UPDATE or an INSERT in one
 * transaction and closes with DialogResult.OK only after the commit succeeds.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using Utils;
using DatabaseUtils;

namespace ima
{
    public class dlgEmplBank : Repository.dlgBase
    {
        #region Comps
        private pComponents.pMultiColumnCombo pMCC_EB_BANK;
        private pComponents.pTextBox ptBox_EB_NUMBER;
        private pComponents.pLabel pLabel8;
        private pComponents.pLabel pLabel17;
        #endregion

        /// <summary>
        /// -1 means a new row is being added; any other value is the EB_ID being edited, and after
        /// a successful insert it holds the newly created key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only read here when the title is built on load, together with recID.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Written to EB_EMPL only when a new row is inserted, so the caller must set it before OK
        /// is pressed in add mode.
        /// </summary>
        public int emplID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgEmplBank()
        {
            InitializeComponent();
        }

        private void dlgEmplBank_Load(object sender, EventArgs e)
        {
            this.SetTitle(recID, copyID);
            this.ptBox_EB_NUMBER.Focus();
        }

        /// <summary>
        /// Returns -3 when the user lacks the insert right (a message is shown and nothing is
        /// loaded), 0 on success, and -1 when the row cannot be read or any exception occurs. The
        /// insert right is required in edit mode too. Must run before the dialog is shown, because
        /// it is the only place the bank combo is filled.
        /// </summary>
        public int Setup(int id)
        {
            int result = -1;
            try
            {
                this.recID = id;
                bool flag = Functions.GetRightValue(Subsystems.C_EmplBank, Functions.RightValues.CanInsert);
                if (!flag)
                {
                    DialogResult dialogResult = gf.pMessage(StringTable.Get(977), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    result = -3;
                }
                else
                {
                    // The combo is filled before fillControls runs so that setting SelectedValue
                    // can match a loaded item.
                    Functions.FillMultiColumnCombo(this.pMCC_EB_BANK, "BANKS", "ORDER BY NAME", Subsystems.C_Banks, false, true);
                    bool flag2 = this.recID == -1;
                    if (flag2)
                    {
                        result = 0;
                    }
                    else
                    {
                        // If the query succeeds but finds no row, Rows[0] throws, and the catch
                        // below turns that into -1.
                        Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet("SELECT * FROM EMPLBANK WHERE EB_ID = " + this.recID, DBUtils.CustomCommandTimeOut_Lock);
                        flag = (dataSet.BasePackage.Result == 0);
                        if (flag)
                        {
                            DataRow dataRow = dataSet.dataSet.Tables[0].Rows[0];
                            this.fillControls(dataRow);
                            result = 0;
                        }
                        else
                        {
                            result = -1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgEmplBank.Setup: " + ex.Message);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// A null EB_BANK leaves the combo on its current selection, while a null EB_NUMBER becomes
        /// an empty string through ToString.
        /// </summary>
        private void fillControls(DataRow dr)
        {
            if (dr["EB_BANK"] != DBNull.Value)
                this.pMCC_EB_BANK.SelectedValue = (int)dr["EB_BANK"];
            this.ptBox_EB_NUMBER.Text = dr["EB_NUMBER"].ToString();
        }

        /// <summary>
        /// Checks run in order: first a bank must be picked (a selected value below 1 counts as
        /// none), then the number must not be blank after trimming. Each failed check shows a
        /// message, focuses the control and leaves the dialog open.
        /// </summary>
        private void pButton1_Click(object sender, EventArgs e)
        {
            bool flag = Functions.ComboSelValue(this.pMCC_EB_BANK) < 1;
            if (flag)
            {
                DialogResult dialogResult = gf.pMessage(StringTable.Get(1003092), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                bool flag2 = this.pMCC_EB_BANK.Focus();
            }
            else
            {
                flag = (this.ptBox_EB_NUMBER.Text.Trim() == "");
                if (flag)
                {
                    DialogResult dialogResult = gf.pMessage(StringTable.Get(1003093), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    bool flag3 = this.ptBox_EB_NUMBER.Focus();
                }
                else
                {
                    DbCommand dbCommand = null;
                    // An update changes only the number and the bank. EB_EMPL and EB_USER are set
                    // only on insert, from emplID and the logged-in user's ID.
                    flag = (this.recID != -1);
                    if (flag)
                    {
                        dbCommand = DBUtils.CommandUpdate();
                        dbCommand.CommandText = "UPDATE EMPLBANK SET EB_NUMBER= @EB_NUMBER,EB_BANK = @EB_BANK WHERE EB_ID =" + this.recID.ToString();
                    }
                    else
                    {
                        dbCommand = DBUtils.CommandInsert();
                        dbCommand.CommandText = "INSERT INTO EMPLBANK (EB_NUMBER,EB_BANK,EB_EMPL,EB_USER) VALUES (@EB_NUMBER,@EB_BANK,@EB_EMPL,@EB_USER)";
                        int recordsAffected = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@EB_EMPL", this.emplID));
                        recordsAffected = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@EB_USER", GV.gv.UserData.ID));
                    }
                    // The number is saved as typed; trimming is used only for the blank check.
                    dbCommand.Parameters.Add(DBUtils.GetDBParamString("@EB_NUMBER", this.ptBox_EB_NUMBER.Text));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@EB_BANK", Functions.ComboSelValue(this.pMCC_EB_BANK)));
                    try
                    {
                        DBUtils.BeginTransaction();
                        dbCommand.Transaction = DBUtils.dbTransaction;
                        int recordsAffected = dbCommand.ExecuteNonQuery();
                        flag = (this.recID == -1);
                        if (flag)
                        {
                            // The new key is read inside the same transaction, before the commit.
                            this.recID = DBUtils.ReturnPK("EB_ID", "EMPLBANK");
                        }
                        Definitions.TBaseStruct dbStruct = DBUtils.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Any failure in execute, key lookup or commit rolls back, is logged and
                        // keeps the dialog open.
                        Definitions.TBaseStruct dbStruct = DBUtils.Rollback();
                        FileUtils.WriteInLogIMA("dlgEmplBank.pButton1_Click: " + ex.Message);
                        return;
                    }
                    // Runs only after a successful commit.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplBank));
            this.pMCC_EB_BANK = new pComponents.pMultiColumnCombo();
            this.ptBox_EB_NUMBER = new pComponents.pTextBox();
            this.pLabel8 = new pComponents.pLabel();
            this.pLabel17 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 119);
            this.pPanel1.Size = new System.Drawing.Size(455, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.pButton1_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(245, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "printer_small.png");
            this.imlGridMenu.Images.SetKeyName(1, "document_new.png");
            this.imlGridMenu.Images.SetKeyName(2, "document_edit.png");
            this.imlGridMenu.Images.SetKeyName(3, "delete2.png");
            this.imlGridMenu.Images.SetKeyName(4, "eye2.png");
            // 
            // pMCC_EMPLBANKACC_BANK_COMBO_0
            // 
            this.pMCC_EB_BANK.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMCC_EB_BANK.columnNames")));
            this.pMCC_EB_BANK.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pMCC_EB_BANK.FormattingEnabled = true;
            this.pMCC_EB_BANK.Location = new System.Drawing.Point(12, 29);
            this.pMCC_EB_BANK.Name = "pMCC_EMPLBANKACC_BANK_COMBO_0";
            this.pMCC_EB_BANK.Size = new System.Drawing.Size(431, 23);
            this.pMCC_EB_BANK.TabIndex = 0;
            this.pMCC_EB_BANK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pMCC_EB_BANK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pMCC_EB_BANK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.pMCC_EB_BANK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // ptBox_EMPLBANKACC_NUMBER_TEXT_1
            // 
            this.ptBox_EB_NUMBER.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ptBox_EB_NUMBER.BackColor = System.Drawing.Color.White;
            this.ptBox_EB_NUMBER.DefaultValue = double.NaN;
            this.ptBox_EB_NUMBER.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ptBox_EB_NUMBER.Location = new System.Drawing.Point(12, 84);
            this.ptBox_EB_NUMBER.MaxLength = 24;
            this.ptBox_EB_NUMBER.Name = "ptBox_EMPLBANKACC_NUMBER_TEXT_1";
            this.ptBox_EB_NUMBER.pColor = System.Drawing.Color.White;
            this.ptBox_EB_NUMBER.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ptBox_EB_NUMBER.pNegativeColor = System.Drawing.Color.MistyRose;
            this.ptBox_EB_NUMBER.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ptBox_EB_NUMBER.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ptBox_EB_NUMBER.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ptBox_EB_NUMBER.pText1 = "";
            this.ptBox_EB_NUMBER.pText2 = "";
            this.ptBox_EB_NUMBER.pText3 = "";
            this.ptBox_EB_NUMBER.pType = TEditType.etText;
            this.ptBox_EB_NUMBER.Size = new System.Drawing.Size(431, 22);
            this.ptBox_EB_NUMBER.TabIndex = 1;
            this.ptBox_EB_NUMBER.Value = "";
            // 
            // pLabel8
            // 
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(12, 64);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(228, 17);
            this.pLabel8.TabIndex = 11;
            this.pLabel8.Text = "Номер счета";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pLabel17
            // 
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(12, 9);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(228, 17);
            this.pLabel17.TabIndex = 10;
            this.pLabel17.Text = "Банк";
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // dlgEmplBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 155);
            this.ControlBox = true;
            this.Controls.Add(this.pMCC_EB_BANK);
            this.Controls.Add(this.ptBox_EB_NUMBER);
            this.Controls.Add(this.pLabel8);
            this.Controls.Add(this.pLabel17);
            this.Name = "dlgEmplBank";
            this.Text = "Банковские реквизиты";
            this.Load += new System.EventHandler(this.dlgEmplBank_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel17, 0);
            this.Controls.SetChildIndex(this.pLabel8, 0);
            this.Controls.SetChildIndex(this.ptBox_EB_NUMBER, 0);
            this.Controls.SetChildIndex(this.pMCC_EB_BANK, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
