using System;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Adds (recID -1) or edits one institute (the institute list of frmInstitute, chosen in the
    /// qualification and competency dialogs). After OK, recID is the institute's id.
    /// </summary>
    public class dlgInstitute : Repository.dlgBase
    {
        private pComponents.pLabel lblName;
        private pComponents.pTextBox edName;
        public int recID = -1;

        public dlgInstitute()
        {
            InitializeComponent();
        }

        /// <summary>0 when ready to show, -1 when the institute cannot be read.</summary>
        public int Setup(int id)
        {
            recID = id;
            if (recID == -1) return 0;
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT Description FROM institute WHERE ID=@id",
                new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamInt32("@id", recID) }, DBUtils.CustomCommandTimeOut_Lock);
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA("dlgInstitute.Setup: " + ds.BasePackage.LogMessage);
                return -1;
            }
            edName.Text = ds.dataSet.Tables[0].Rows[0]["Description"].ToString();
            return 0;
        }

        private void dlgInstitute_Load(object sender, EventArgs e)
        {
            SetTitle(recID, -1);
            edName.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (edName.Text.Trim() == "" || Functions.CheckDuplicateRecords("institute", "ID", "Description", edName.Text, true, recID))
            {
                edName.Focus();
                return;
            }

            DbCommand cmd;
            if (recID == -1)
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO institute (Description) VALUES (@name)";
            }
            else
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE institute SET Description = @name WHERE ID = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
            }
            cmd.Parameters.Add(DBUtils.GetDBParamString("@name", edName.Text));

            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK("institute", "ID");
                DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgInstitute: " + ex.Message);
                if (Functions.IsDuplicate(ex.Message)) edName.Focus();
            }
        }

        private void InitializeComponent()
        {
            this.lblName = new pComponents.pLabel();
            this.edName = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 64);
            this.pPanel1.Size = new System.Drawing.Size(354, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 9);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(330, 15);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Description";
            // 
            // edName
            // 
            this.edName.Location = new System.Drawing.Point(12, 27);
            this.edName.Name = "edName";
            this.edName.Size = new System.Drawing.Size(330, 21);
            this.edName.TabIndex = 0;
            // 
            // dlgInstitute
            // 
            this.ClientSize = new System.Drawing.Size(354, 100);
            this.Controls.Add(this.edName);
            this.Controls.Add(this.lblName);
            this.Name = "dlgInstitute";
            this.Load += new System.EventHandler(this.dlgInstitute_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
