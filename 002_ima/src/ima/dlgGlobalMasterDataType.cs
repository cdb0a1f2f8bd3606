using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using pComponents;
using Utils.Definitions;

using Repository;

namespace ima
{
    /// <summary>
    /// The edit dialog of a master-data type (table _tGlobalMasterDataType) of one group, opened by
    /// ucMasterDataList for the group selected in its tree and by frmInternal. The name goes to Name and
    /// to the user's language column Name_&lt;LanguageID&gt;, which the list shows: a row whose two names
    /// differ counts there as translated and is not edited. A new type belongs to its user
    /// (RecordOwner_ID), as the list's delete expects.
    /// </summary>
    public class dlgGlobalMasterDataType : dlgBase
    {
        pLabel pLabel1;
        pTextBox txtName;
        private System.ComponentModel.IContainer components = null;

        public int recID = -1;
        int groupID = -1;

        public dlgGlobalMasterDataType()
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
            this.pLabel1.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Font = new Font("Tahoma", 9F);
            this.txtName.Location = new Point(12, 28);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new Size(220, 22);
            this.txtName.TabIndex = 109;
            // 
            // dlgGlobalMasterDataType
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(250, 98);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.txtName);
            this.Name = "dlgGlobalMasterDataType";
            this.Text = "Master data type";
            this.Load += new EventHandler(this.dlgGlobalMasterDataType_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion //designer

        private void dlgGlobalMasterDataType_Load(object sender, EventArgs e)
        {
            SetTitle(recID, -1);
            txtName.Focus();
        }

        /// <summary>
        /// 0 when the dialog may open, -1 when the type cannot be read; id -1 is a new type of group
        /// groupID.
        /// </summary>
        public int Setup(int id, int groupID)
        {
            recID = id;
            this.groupID = groupID;
            if (recID == -1) return (0);

            TDataSetStruct ds = DBUtils.GetDataSet("select Name from _tGlobalMasterDataType where ID = ?id",
                new MySqlParameter[] { new MySqlParameter("?id", recID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA("dlgGlobalMasterDataType.Setup: " + ds.BasePackage.LogMessage);
                return (-1);
            }
            txtName.Text = ds.dataSet.Tables[0].Rows[0]["Name"].ToString();
            return (0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                DialogResult dialogResult = global::Utils.gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                txtName.Focus();
                return;
            }

            if (Functions.CheckDuplicateRecords("_tGlobalMasterDataType", "ID", "Name", txtName.Text, true, recID, " AND GlobalMasterDataGroup_ID = " + groupID))
            {
                txtName.Focus();
                return;
            }

            string langName = "Name_" + GV.gv.UserData.LanguageID;
            DbCommand DBCommand = null;
            if (recID != -1)
            {
                DBCommand = DBUtils.CommandUpdate();
                DBCommand.CommandText = "UPDATE _tGlobalMasterDataType SET Name = ?Name, " + langName + " = ?Name WHERE ID = ?id";
                DBCommand.Parameters.Add(DBUtils.GetDBParamInt32("?id", recID));
            }
            else
            {
                DBCommand = DBUtils.CommandInsert();
                DBCommand.CommandText = "INSERT INTO _tGlobalMasterDataType (Name, " + langName + ", GlobalMasterDataGroup_ID, IsValid, RecordOwner_ID, Deleted) VALUES (?Name, ?Name, ?group, 1, ?user, 0)";
                DBCommand.Parameters.Add(DBUtils.GetDBParamInt32("?group", groupID));
                DBCommand.Parameters.Add(DBUtils.GetDBParamInt32("?user", GV.gv.UserData.ID));
            }
            DBCommand.Parameters.Add(DBUtils.GetDBParamString("?Name", txtName.Text));

            try
            {
                DBUtils.BeginTransaction();
                DBCommand.Transaction = DBUtils.dbTransaction;
                int result = DBCommand.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK("_tGlobalMasterDataType", "ID");
                DBUtils.Commit();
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
