using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using DatabaseUtils;
using pComponents;
using Utils.Definitions;

using Repository;

namespace ima
{
    /// <summary>
    /// The edit dialog of a spend place (table spend_places: ID, SPENDLOCATION_NO the code,
    /// Description), opened from the spend-place combos of the journal, invoice and master-data
    /// dialogs, which select the saved recID.
    /// </summary>
    public class dlgSpendPlace : dlgBase
    {
        pLabel pLabel1;
        pTextBox txtCode;
        pLabel pLabel2;
        pTextBox txtName;
        private System.ComponentModel.IContainer components = null;

        public int recID = -1;
        public int copyID = -1;

        public dlgSpendPlace()
        {
            InitializeComponent();
        }
        #region //dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion //dispose
        #region //designer
        private void InitializeComponent()
        {
            this.pLabel1 = new pLabel();
            this.txtCode = new pTextBox();
            this.pLabel2 = new pLabel();
            this.txtName = new pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new Point(0, 110);
            this.pPanel1.Size = new Size(250, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new Point(40, 1);
            // 
            // pLabel1
            // 
            this.pLabel1.Location = new Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.Size = new Size(220, 16);
            this.pLabel1.TabIndex = 110;
            this.pLabel1.Text = "Code";
            // 
            // txtCode
            // 
            this.txtCode.Font = new Font("Tahoma", 9F);
            this.txtCode.Location = new Point(12, 28);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.pType = TEditType.etText;
            this.txtCode.Size = new Size(220, 22);
            this.txtCode.TabIndex = 109;
            // 
            // pLabel2
            // 
            this.pLabel2.Location = new Point(12, 57);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.Size = new Size(220, 16);
            this.pLabel2.TabIndex = 112;
            this.pLabel2.Text = "Description";
            // 
            // txtName
            // 
            this.txtName.Font = new Font("Tahoma", 9F);
            this.txtName.Location = new Point(12, 76);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new Size(220, 22);
            this.txtName.TabIndex = 111;
            // 
            // dlgSpendPlace
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(250, 146);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.txtName);
            this.Name = "dlgSpendPlace";
            this.Text = "Spend place";
            this.Load += new EventHandler(this.dlgSpendPlace_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.txtCode, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion //designer

        private void dlgSpendPlace_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            txtCode.Focus();
        }

        /// <summary>
        /// 0 when the dialog may open, -3 without the insert right, -1 when loading fails; id -1 is
        /// a new record.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                if (!Functions.GetRightValue("frmSpendPlace", Functions.RightValues.CanInsert))
                {
                    DialogResult dialogResult = global::Utils.gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return (-3);
                }

                if (recID == -1) { return (0); }

                TDataSetStruct DataSetStruct = DBUtils.GetDataSet("select * from spend_places where ID = ?id",
                    new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("?id", recID) });
                if (DataSetStruct.BasePackage.Result != 0) return (-1);

                DataRow dr = DataSetStruct.dataSet.Tables[0].Rows[0];
                txtCode.Text = dr["SPENDLOCATION_NO"].ToString();
                txtName.Text = dr["Description"].ToString();

                return (0);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ERROR Setup Spend Place : " + ex.Message);
                return (-1);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtCode.Text.Trim() == "")
            {
                DialogResult dialogResult = global::Utils.gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                txtCode.Focus();
                return;
            }

            if (Functions.CheckDuplicateRecords("spend_places", "ID", "SPENDLOCATION_NO", txtCode.Text, false, recID))
            {
                txtCode.Focus();
                return;
            }

            DbCommand DBCommand = null;

            if (recID != -1)
            {
                DBCommand = DBUtils.CommandUpdate();
                DBCommand.CommandText = "UPDATE spend_places SET SPENDLOCATION_NO = ?Code, Description = ?Name WHERE ID = ?id";
                DBCommand.Parameters.Add(DBUtils.GetDBParamInt32("?id", recID));
            }
            else
            {
                DBCommand = DBUtils.CommandInsert();
                DBCommand.CommandText = "INSERT INTO spend_places (SPENDLOCATION_NO, Description) VALUES (?Code, ?Name)";
            }
            DBCommand.Parameters.Add(DBUtils.GetDBParamString("?Code", txtCode.Text));
            DBCommand.Parameters.Add(DBUtils.GetDBParamString("?Name", txtName.Text));

            try
            {
                DBUtils.BeginTransaction();
                DBCommand.Transaction = DBUtils.dbTransaction;
                int result = DBCommand.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK("spend_places", "ID");
                DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ERROR Saving Spend Place : " + ex.Message);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
