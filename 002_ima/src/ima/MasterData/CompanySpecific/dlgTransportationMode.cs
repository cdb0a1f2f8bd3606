/*
 * Creates or edits one at_transportation_mode row, which has a single Name field. The caller runs
 * Setup first: it checks the insert right and, for an existing ID, loads the stored Name. The Load
 * event then sets the title and focuses the text box. On OK, the name is checked, and an UPDATE or
 * INSERT runs inside a transaction. DialogResult becomes OK only after the commit. The shared
 * recID field decides between update and insert and carries the new key back to the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pCommon;
using pComponents;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using MySql.Data.MySqlClient;

namespace ima.MasterData.CompanySpecific
{
    public class dlgTransportationMode : Repository.dlgBase
    {
        private pComponents.pLabel lbl;
        private pComponents.pTextBox txtName;

        /// <summary>
        /// -1 marks a new record; after a committed insert it holds the generated key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed on to SetTitle here.
        /// </summary>
        public int copyID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgTransportationMode()
        {
            InitializeComponent();
        }

        private void dlgFormOfPayment_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            txtName.Focus();
        }

        /// <summary>
        /// Returns 0 when ready, -3 after warning about a missing insert right, and -1 on a failed
        /// query or any exception. The right is checked even when an existing record is edited.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                this.recID = id;
                if (!Functions.GetRightValue("Dodaje", Functions.RightValues.CanInsert))
                {
                    DialogResult dr = gf.pMessage("You are not allowed to perform this action.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }
                if (recID != -1)
                {
                    TDataSetStruct rs = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM at_transportation_mode WHERE ID = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (rs.BasePackage.Result != 0)
                    {
                        return -1;
                    }
                    // If the query returns no row, Rows[0] throws and the catch returns -1.
                    DataRow rw = rs.dataSet.Tables[0].Rows[0];
                    LoadRecord(rw);
                }
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgTransportationMode - Setup()\n" + ex.Message);
                return -1;
            }
        }

        private void LoadRecord(DataRow rw)
        {
            txtName.Text = rw["Name"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trim rejects a name made only of spaces, but the untrimmed text is what gets saved.
            if (txtName.Text.Trim() == "")
            {
                DialogResult dr = gf.pMessage("Name mustn't be empty!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtName.Focus();
                return;
            }
            // A true result stops the save and puts focus back on the name box.
            if (Functions.CheckDuplicateRecords("at_transportation_mode", "ID", "Name", txtName.Text, false, recID))
            {
                txtName.Focus();
                return;
            }
            MySqlCommand cmd = null;
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE at_transportation_mode SET Name = @Name  WHERE ID = " + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO at_transportation_mode (Name) VALUES (@Name)";
            }

            // Both the UPDATE and the INSERT bind the same @Name parameter.
            MySqlParameter param = cmd.Parameters.Add(DBUtils.GetDBParamString("@Name", txtName.Text));
            try
            {
                TTransactionStruct ts = DBUtils.BeginTransaction();
                // Attaches the command to the transaction that BeginTransaction has just opened.
                cmd.Transaction = DBUtils.dbTransaction;
                int r = cmd.ExecuteNonQuery();
                if (recID == -1)
                {
                    // The key is read before Commit, inside the same transaction, so the caller
                    // sees it once the dialog returns OK.
                    recID = DBUtils.ReturnPK("at_transportation_mode", "ID");
                }
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // The rollback, log entry and message leave the dialog open so the user can try
                // again.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ERROR: dlgTransportationMode - btnOK_Click()\n" + ex.Message);
                gf.pMessage("The record could not be saved.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }

            // Reached only when the save was committed, so the dialog closes with OK.
            DialogResult = DialogResult.OK;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTransportationMode));
            this.lbl = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 79);
            this.pPanel1.Size = new System.Drawing.Size(314, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(114, 1);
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
            // lbl
            // 
            this.lbl.Int1 = 0;
            this.lbl.Location = new System.Drawing.Point(12, 11);
            this.lbl.Name = "lbl";
            this.lbl.pText1 = "";
            this.lbl.pText2 = "";
            this.lbl.pText3 = "";
            this.lbl.Size = new System.Drawing.Size(290, 17);
            this.lbl.TabIndex = 3;
            this.lbl.Text = "Name:";
            this.lbl.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = Double.NaN;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.Location = new System.Drawing.Point(12, 37);
            this.txtName.MaxLength = 150;
            this.txtName.Name = "txtName";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(290, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            // 
            // dlgTransportationMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 115);
            this.ControlBox = true;
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.txtName);
            this.Name = "dlgTransportationMode";
            this.Text = "at_transportation_mode";
            this.Load += new System.EventHandler(this.dlgFormOfPayment_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lbl, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
