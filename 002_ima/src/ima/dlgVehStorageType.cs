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
    /// The edit dialog of a vehicle storage type (table veh_storage_type: `key`, key_descrizione),
    /// opened by frmVehStorageType and dlgVehicle.
    /// </summary>
    public class dlgVehStorageType : dlgBase
    {
        pLabel pLabel1;
        pTextBox txtName;
        private System.ComponentModel.IContainer components = null;

        public int recID = -1;
        public int copyID = -1;

        public dlgVehStorageType()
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
            this.txtName = new pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new Point(0, 62);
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
            this.pLabel1.Text = "Description";
            // 
            // txtName
            // 
            this.txtName.Font = new Font("Tahoma", 9F);
            this.txtName.Location = new Point(12, 28);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new Size(220, 22);
            this.txtName.TabIndex = 109;
            // 
            // dlgVehStorageType
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(250, 98);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.txtName);
            this.Name = "dlgVehStorageType";
            this.Text = "Storage type";
            this.Load += new EventHandler(this.dlgVehStorageType_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion //designer

        private void dlgVehStorageType_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            txtName.Focus();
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

                if (!Functions.GetRightValue("frmVehStorageType", Functions.RightValues.CanInsert))
                {
                    DialogResult dialogResult = global::Utils.gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return (-3);
                }

                if (recID == -1) { return (0); }

                TDataSetStruct DataSetStruct = DBUtils.GetDataSet("select * from veh_storage_type where `key` = ?id",
                    new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("?id", recID) });
                if (DataSetStruct.BasePackage.Result != 0) return (-1);

                DataRow dr = DataSetStruct.dataSet.Tables[0].Rows[0];
                txtName.Text = dr["key_descrizione"].ToString();

                return (0);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ERROR Setup Storage type : " + ex.Message);
                return (-1);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                DialogResult dialogResult = global::Utils.gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                txtName.Focus();
                return;
            }

            if (Functions.CheckDuplicateRecords("veh_storage_type", "`key`", "key_descrizione", txtName.Text, true, recID))
            {
                txtName.Focus();
                return;
            }

            DbCommand DBCommand = null;

            if (recID != -1)
            {
                DBCommand = DBUtils.CommandUpdate();
                DBCommand.CommandText = "UPDATE veh_storage_type SET key_descrizione = ?Name WHERE `key` = ?id";
                DBCommand.Parameters.Add(DBUtils.GetDBParamInt32("?id", recID));
            }
            else
            {
                DBCommand = DBUtils.CommandInsert();
                DBCommand.CommandText = "INSERT INTO veh_storage_type (key_descrizione) VALUES (?Name)";
            }
            DBCommand.Parameters.Add(DBUtils.GetDBParamString("?Name", txtName.Text));

            try
            {
                DBUtils.BeginTransaction();
                DBCommand.Transaction = DBUtils.dbTransaction;
                int result = DBCommand.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK("veh_storage_type", "`key`");
                DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ERROR Saving Storage type : " + ex.Message);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
