using System;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Adds (recID -1) or edits one language level (t_language_level, whose codes the view
    /// v_language_level lists for an employee's languages). After OK, recID is the level's id.
    /// </summary>
    public class dlgLanguageLevel : Repository.dlgBase
    {
        private pComponents.pLabel lblName;
        private pComponents.pTextBox edName;
        public int recID = -1;

        public dlgLanguageLevel()
        {
            InitializeComponent();
        }

        /// <summary>0 when ready to show, -1 when the level cannot be read.</summary>
        public int Setup(int id)
        {
            recID = id;
            if (recID == -1) return 0;
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT CODE FROM t_language_level WHERE id=@id",
                new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamInt32("@id", recID) }, DBUtils.CustomCommandTimeOut_Lock);
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA("dlgLanguageLevel.Setup: " + ds.BasePackage.LogMessage);
                return -1;
            }
            edName.Text = ds.dataSet.Tables[0].Rows[0]["CODE"].ToString();
            return 0;
        }

        private void dlgLanguageLevel_Load(object sender, EventArgs e)
        {
            SetTitle(recID, -1);
            edName.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (edName.Text.Trim() == "")
            {
                edName.Focus();
                return;
            }

            DbCommand cmd;
            if (recID == -1)
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO t_language_level (CODE) VALUES (@name)";
            }
            else
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE t_language_level SET CODE = @name WHERE id = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
            }
            cmd.Parameters.Add(DBUtils.GetDBParamString("@name", edName.Text));

            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK("t_language_level", "id");
                DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgLanguageLevel: " + ex.Message);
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
            this.lblName.Text = "Code";
            // 
            // edName
            // 
            this.edName.Location = new System.Drawing.Point(12, 27);
            this.edName.Name = "edName";
            this.edName.Size = new System.Drawing.Size(330, 21);
            this.edName.TabIndex = 0;
            // 
            // dlgLanguageLevel
            // 
            this.ClientSize = new System.Drawing.Size(354, 100);
            this.Controls.Add(this.edName);
            this.Controls.Add(this.lblName);
            this.Name = "dlgLanguageLevel";
            this.Load += new System.EventHandler(this.dlgLanguageLevel_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
