/*
 * Edits one row of the hosszszj table (its no, name and VATKeyID) in a dialog built on dlgBase. A
 * caller passes a record ID to Setup, or -1 for a new row. Setup fills the VAT key combo and, for
 * an existing ID, copies the row into the fields. On OK, btnOK_Click requires both text fields to
 * be non-blank, then runs an INSERT or UPDATE in a transaction. It sets DialogResult.OK only after
 * the commit succeeds. recID is the state shared by Setup, the title setup on load and the save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using pComponents;
using Repository;
using Utils.Definitions;

namespace ima
{
    public class dlgTourSZJNo : Repository.dlgBase
    {
        #region Components

        private pComponents.pLabel label2;
        private pComponents.pTextBox edNo;
        private pComponents.pTextBox edName;
        private pComponents.pLabel label3;
        private pComponents.pMultiColumnCombo cbVATKey;
        private pComponents.pLabel label1;
        #endregion


        /// <summary>
        /// -1 marks a new record; after a successful insert it holds the key from ReturnPK, so the
        /// caller can read it once the dialog closes.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;

        private System.ComponentModel.IContainer components = null;


        public dlgTourSZJNo()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }


        void dlgArtSetVariant_Load(object sender, EventArgs e)
        {

            // Runs when the form loads, so the title uses whatever recID and copyID hold at that
            // moment.
            SetTitle(recID, copyID);
        }


        /// <summary>
        /// Returns 0 on success and -1 when the query reports a nonzero result or anything throws;
        /// exceptions are logged, not rethrown.
        /// </summary>
        public int Setup(int id)
        {

            try
            {
                recID = id;

                // The combo is filled before the row is loaded so that SetComboValue has items to
                // select the stored key from.
                Functions.FillMultiColumnCombo(cbVATKey, "Key", "Value",
                                                FinFunc.GetVATKeys().dataSet, true, false);

                if (recID == -1)
                {
                }
                else
                {
                    TDataSetStruct _dataSetIcoVATKey = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM `hosszszj` WHERE `ID`=" + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (_dataSetIcoVATKey.BasePackage.Result != 0)
                        return -1;
                    // If no row matches the ID, Rows[0] throws and the catch below turns that into
                    // -1.
                    DataRow dr = _dataSetIcoVATKey.dataSet.Tables[0].Rows[0];

                    UpdateFormFromData(dr);
                }
                return 0;

            }

            catch (Exception E)
            {
                FileUtils.WriteInLogIMA("error dlgTourSZJNo.Setup: " + E.Message);
                return -1;
            }
        }

        private void UpdateFormFromData(DataRow dr)
        {
            edNo.Text = dr["no"].ToString();
            edName.Text = dr["name"].ToString();
            Functions.SetComboValue(cbVATKey, dr["VATKeyID"]);

        }


        private void btnOK_Click(object sender, EventArgs e)
        {

            // Trim makes whitespace-only input count as empty; focus goes to the failing field and
            // the dialog stays open.
            if (edNo.Text.Trim() == "")
            {
                Utils.gf.pMessage("nezadal jste kód s. z. j.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                edNo.Focus();
                return;
            }
            if (edName.Text.Trim() == "")
            {
                Utils.gf.pMessage("nezadal jste název s. z. j.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                edName.Focus();
                return;
            }


            /////////// UpDate DataBase ///////////
            System.Data.Common.DbCommand cmd = null;

            if (recID == -1)
            {
                // Only the insert writes userID_mod and date_mod; the update leaves them as they
                // were.
                cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText = "INSERT INTO hosszszj (`no`, `name`, `VATKeyID`, `userID_mod`, `date_mod`) VALUES (" +
                                    "@no, @name, @VATKeyID, @userID, now())";
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@userID", GV.gv.UserData.ID));
            }
            else
            {
                cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE hosszszj SET `no`=@no, `name`=@name, `VATKeyID`=@VATKeyID WHERE ID=" + recID.ToString();
            }

            // These parameters are added after the branch because both statements use @no, @name
            // and @VATKeyID.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@no", edNo.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@name", edName.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@VATKeyID", Functions.ComboSelValue(cbVATKey)));

            try
            {
                DatabaseUtils.DBUtils.BeginTransaction();
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int r = cmd.ExecuteNonQuery();
                if (recID == -1)
                {
                    // The key is read before Commit, while the insert's transaction is still open.
                    recID = DatabaseUtils.DBUtils.ReturnPK("hosszszj", "ID");
                }


                DatabaseUtils.DBUtils.Commit();

                // Cleared only after the commit succeeds, so a failed save leaves it unchanged.
                DelRecOnExit = false;
            }
            catch (Exception E)
            {
                // The rollback is logged and shown, and the dialog stays open so nothing unsaved
                // is reported as OK.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("error dlgTourSZJNo.pButton2_Click: " + E.Message);
                Utils.gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                return;
            }

            //////////// CLOSE DIALOG ///////////

            DialogResult = DialogResult.OK;
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes designer-created components before letting dlgBase release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTourSZJNo));
            this.label2 = new pComponents.pLabel();
            this.edNo = new pComponents.pTextBox();
            this.edName = new pComponents.pTextBox();
            this.label3 = new pComponents.pLabel();
            this.cbVATKey = new pComponents.pMultiColumnCombo();
            this.label1 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 121);
            this.pPanel1.Size = new System.Drawing.Size(572, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(23, 5);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(116, 5);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(347, 1);
            this.pPanel3.Size = new System.Drawing.Size(225, 35);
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
            // label2
            // 
            this.label2.Int1 = 0;
            this.label2.Location = new System.Drawing.Point(221, 9);
            this.label2.Name = "label2";
            this.label2.pText1 = "";
            this.label2.pText2 = "";
            this.label2.pText3 = "";
            this.label2.Size = new System.Drawing.Size(330, 15);
            this.label2.TabIndex = 9;
            this.label2.Text = "name";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // edNo
            // 
            this.edNo.BackColor = System.Drawing.Color.White;
            this.edNo.DefaultValue = double.NaN;
            this.edNo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edNo.Location = new System.Drawing.Point(12, 27);
            this.edNo.MaxLength = 150;
            this.edNo.Name = "edNo";
            this.edNo.pColor = System.Drawing.Color.White;
            this.edNo.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edNo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edNo.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edNo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edNo.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edNo.pText1 = "";
            this.edNo.pText2 = "";
            this.edNo.pText3 = "";
            this.edNo.pType = TEditType.etText;
            this.edNo.Size = new System.Drawing.Size(203, 22);
            this.edNo.TabIndex = 0;
            this.edNo.Value = "";
            // 
            // edName
            // 
            this.edName.BackColor = System.Drawing.Color.White;
            this.edName.DefaultValue = double.NaN;
            this.edName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edName.Location = new System.Drawing.Point(221, 27);
            this.edName.MaxLength = 150;
            this.edName.Name = "edName";
            this.edName.pColor = System.Drawing.Color.White;
            this.edName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edName.pText1 = "";
            this.edName.pText2 = "";
            this.edName.pText3 = "";
            this.edName.pType = TEditType.etText;
            this.edName.Size = new System.Drawing.Size(330, 22);
            this.edName.TabIndex = 1;
            this.edName.Value = "";
            // 
            // label3
            // 
            this.label3.Int1 = 0;
            this.label3.Location = new System.Drawing.Point(12, 9);
            this.label3.Name = "label3";
            this.label3.pText1 = "";
            this.label3.pText2 = "";
            this.label3.pText3 = "";
            this.label3.Size = new System.Drawing.Size(203, 15);
            this.label3.TabIndex = 9;
            this.label3.Text = "no";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // cbVATKey
            // 
            this.cbVATKey.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbVATKey.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVATKey.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbVATKey.columnNames")));
            this.cbVATKey.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbVATKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVATKey.FormattingEnabled = true;
            this.cbVATKey.Location = new System.Drawing.Point(12, 83);
            this.cbVATKey.Name = "cbVATKey";
            this.cbVATKey.Size = new System.Drawing.Size(311, 23);
            this.cbVATKey.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Int1 = 0;
            this.label1.Location = new System.Drawing.Point(12, 66);
            this.label1.Name = "label1";
            this.label1.pText1 = "";
            this.label1.pText2 = "";
            this.label1.pText3 = "";
            this.label1.Size = new System.Drawing.Size(237, 14);
            this.label1.TabIndex = 95;
            this.label1.Text = "Klíč DPH";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.UseCompatibleTextRendering = true;
            // 
            // dlgTourSZJNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 157);
            this.ControlBox = true;
            this.Controls.Add(this.cbVATKey);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.edNo);
            this.Controls.Add(this.edName);
            this.Name = "dlgTourSZJNo";
            this.Text = "hosszszj";
            this.Load += new System.EventHandler(this.dlgArtSetVariant_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.edName, 0);
            this.Controls.SetChildIndex(this.edNo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cbVATKey, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }

}
