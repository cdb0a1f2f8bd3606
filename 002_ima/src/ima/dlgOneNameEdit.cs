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
    /// The edit dialog of a record of a table that holds only a name besides its key (the vehicles'
    /// fuel types, storage types and kinds): each such dialog gives its table, key and name columns,
    /// the page code whose insert right it asks for, its caption and the name's label.
    /// </summary>
    public class dlgOneNameEdit : dlgBase
    {
        pLabel pLabel1;
        pTextBox txtName;
        private System.ComponentModel.IContainer components = null;

        public int recID = -1;
        public int copyID = -1;

        readonly string tableName, keyColumn, nameColumn, rightCode;

        protected dlgOneNameEdit(string tableName, string keyColumn, string nameColumn, string rightCode, string caption, string label)
        {
            InitializeComponent();
            this.tableName = tableName;
            this.keyColumn = keyColumn;
            this.nameColumn = nameColumn;
            this.rightCode = rightCode;
            this.Name = GetType().Name;
            this.Text = caption;
            this.pLabel1.Text = label;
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
            // dlgOneNameEdit
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(250, 98);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.txtName);
            this.Load += new EventHandler(this.dlgOneNameEdit_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion //designer

        private void dlgOneNameEdit_Load(object sender, EventArgs e)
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

                if (!Functions.GetRightValue(rightCode, Functions.RightValues.CanInsert))
                {
                    DialogResult dialogResult = global::Utils.gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return (-3);
                }

                if (recID == -1) { return (0); }

                TDataSetStruct DataSetStruct = DBUtils.GetDataSet("select * from " + tableName + " where " + keyColumn + " = ?id",
                    new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("?id", recID) });
                if (DataSetStruct.BasePackage.Result != 0) return (-1);

                DataRow dr = DataSetStruct.dataSet.Tables[0].Rows[0];
                txtName.Text = dr[nameColumn].ToString();

                return (0);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ERROR Setup " + Text + " : " + ex.Message);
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

            if (Functions.CheckDuplicateRecords(tableName, keyColumn, nameColumn, txtName.Text, true, recID))
            {
                txtName.Focus();
                return;
            }

            DbCommand DBCommand = null;

            if (recID != -1)
            {
                DBCommand = DBUtils.CommandUpdate();
                DBCommand.CommandText = "UPDATE " + tableName + " SET " + nameColumn + " = ?Name WHERE " + keyColumn + " = ?id";
                DBCommand.Parameters.Add(DBUtils.GetDBParamInt32("?id", recID));
            }
            else
            {
                DBCommand = DBUtils.CommandInsert();
                DBCommand.CommandText = "INSERT INTO " + tableName + " (" + nameColumn + ") VALUES (?Name)";
            }
            DBCommand.Parameters.Add(DBUtils.GetDBParamString("?Name", txtName.Text));

            try
            {
                DBUtils.BeginTransaction();
                DBCommand.Transaction = DBUtils.dbTransaction;
                int result = DBCommand.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK(tableName, keyColumn);
                DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ERROR Saving " + Text + " : " + ex.Message);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
