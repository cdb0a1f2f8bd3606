/*
 * Edits or creates one EmplPhone row in a modal dialog. Setup loads Tel and Cur for an existing
 * record into the controls, and the public emplID field names the employee whose phones are
 * affected. On OK, the number is checked as non-empty. The employee's Cur flags may be cleared,
 * then the row is updated or inserted on the shared DBUtils transaction and committed.
 * DialogResult becomes OK only after a successful commit. Any failure rolls the transaction back
 * and leaves the dialog open.
 */
#region

using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Repository;
using Utils;
using DatabaseUtils;
using Anchor = System.Windows.Forms.AnchorStyles;

#endregion

namespace ima
{
    public class dlgEmplPhone : dlgBase
    {
        private pComponents.pTextBox edTel;
        private pComponents.pLabel lblTel;
        private pComponents.pCheckBox cbCur;
        /// <summary>
        /// A value of -1 means a new row; after an insert it holds the key returned by ReturnPK.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// In the shown code this is only passed to SetTitle on load.
        /// </summary>
        public int copyID = -1;
        public int emplID = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgEmplPhone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 when id is -1 (nothing is loaded) or the row was loaded. Returns -1 when the
        /// query's Result is non-zero or anything throws. If no row exists, Rows[0] throws, so the
        /// catch logs it and returns -1.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                if (recID != -1)
                {
                    global::Utils.Definitions.TDataSetStruct dataSetStruct;
                    dataSetStruct = DBUtils.GetDataSet("SELECT Tel, Cur FROM EmplPhone WHERE recID = " + recID, DBUtils.CustomCommandTimeOut_Lock);
                    if (dataSetStruct.BasePackage.Result != 0)
                        return -1;
                    DataRow dataRow = dataSetStruct.dataSet.Tables[0].Rows[0];
                    setData(dataRow);
                }

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Ошибка Setup DlgEmplPhone: " + ex.Message);
                return -1;
            }
        }

        #region setData
        private void setData(System.Data.DataRow DataRow)
        {
            edTel.Text = DataRow["Tel"].ToString();
            // The box is checked only when the stored text equals GV.gv.TrueText; any other value,
            // including a null column, leaves it unchecked.
            cbCur.Checked = DataRow["Cur"].ToString() == GV.gv.TrueText;
        }
        #endregion

        #region DlgSalePayment_Load
        private void DlgSalePayment_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            edTel.Focus();
        }
        #endregion

        #region btnOK_Click
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (edTel.Text.Trim() == "")
            {
                gf.pMessage("Введите телефонный номер", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                edTel.Focus();
                return;
            }

            DbCommand commandSet;
            // Clearing Cur on all of the employee's phones first, in the same transaction, makes
            // the row saved below the only current one for emplID. An edited row is cleared here
            // too, then set again by its own update.
            if (cbCur.Checked)
            {
                commandSet = DBUtils.CommandUpdate();
                commandSet.CommandText = "UPDATE EmplPhone SET Cur = 0 WHERE EMParent = " + emplID;
                commandSet.Transaction = (DbTransaction)DBUtils.dbTransaction;
                try
                {
                    commandSet.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("Ошибка записи EmplPhone: " + ex.Message);
                    return;
                }
            }

            if (recID != -1)
            {
                commandSet = DBUtils.CommandUpdate();
                commandSet.CommandText = "UPDATE EmplPhone SET Tel = @Tel, Cur = @Cur WHERE recID = " + recID;
            }
            else
            {
                commandSet = DBUtils.CommandInsert();
                commandSet.CommandText = "INSERT INTO EmplPhone (EMParent,Tel,Cur) VALUES(@EMParent,@Tel,@Cur)";
                commandSet.Parameters.Add(DBUtils.GetDBParamInt32("@EMParent", emplID));
            }

            commandSet.Parameters.Add(DBUtils.GetDBParamString("@Tel", edTel.Text));
            commandSet.Parameters.Add(DBUtils.GetDBParamBool("@Cur", cbCur.Checked));
            try
            {
                commandSet.Transaction = (DbTransaction)DBUtils.dbTransaction;
                commandSet.ExecuteNonQuery();
                // The new key is read before Commit, while still inside the same transaction.
                if (recID == -1)
                {
                    recID = DBUtils.ReturnPK("EmplPhone", "recID");
                }

                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                // Duplicate-key failures are not logged; focus returns to the number so the user
                // can change it.
                if (Functions.IsDuplicate(ex.Message))
                {
                    edTel.Focus();
                    return;
                }

                // Other write errors are logged, and after the rollback the dialog stays open
                // without DialogResult set.
                FileUtils.WriteInLogIMA("Ошибка записи EmplPhone: " + ex.Message);
                return;
            }

            // Reached only after Commit succeeded.
            DialogResult = DialogResult.OK;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplPhone));
            this.edTel = new pComponents.pTextBox();
            this.lblTel = new pComponents.pLabel();
            this.cbCur = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 70);
            this.pPanel1.Size = new System.Drawing.Size(388, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(178, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "copy.png");
            this.imlGridMenu.Images.SetKeyName(4, "refresh.png");
            // 
            // edTel
            // 
            this.edTel.BackColor = System.Drawing.Color.White;
            this.edTel.DefaultValue = double.NaN;
            this.edTel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edTel.Location = new System.Drawing.Point(12, 31);
            this.edTel.MaxLength = 20;
            this.edTel.Name = "edTel";
            this.edTel.pColor = System.Drawing.Color.White;
            this.edTel.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edTel.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edTel.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edTel.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.edTel.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edTel.pText1 = "";
            this.edTel.pText2 = "";
            this.edTel.pText3 = "";
            this.edTel.pType = TEditType.etText;
            this.edTel.Size = new System.Drawing.Size(148, 22);
            this.edTel.TabIndex = 15;
            this.edTel.Value = "";
            // 
            // lblTel
            // 
            this.lblTel.Int1 = 0;
            this.lblTel.Location = new System.Drawing.Point(12, 13);
            this.lblTel.Name = "lblTel";
            this.lblTel.pText1 = "Телефон";
            this.lblTel.pText2 = "";
            this.lblTel.pText3 = "";
            this.lblTel.Size = new System.Drawing.Size(148, 15);
            this.lblTel.TabIndex = 16;
            this.lblTel.Text = "Телефон";
            this.lblTel.UseCompatibleTextRendering = true;
            // 
            // cbCur
            // 
            this.cbCur.Location = new System.Drawing.Point(198, 30);
            this.cbCur.Name = "cbCur";
            this.cbCur.Size = new System.Drawing.Size(148, 24);
            this.cbCur.TabIndex = 17;
            this.cbCur.Text = "Текущий";
            this.cbCur.UseVisualStyleBackColor = true;
            // 
            // dlgEmplPhone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 106);
            this.ControlBox = true;
            this.Controls.Add(this.cbCur);
            this.Controls.Add(this.edTel);
            this.Controls.Add(this.lblTel);
            this.Name = "dlgEmplPhone";
            this.Text = "Телефон";
            this.Load += new System.EventHandler(this.DlgSalePayment_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblTel, 0);
            this.Controls.SetChildIndex(this.edTel, 0);
            this.Controls.SetChildIndex(this.cbCur, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
