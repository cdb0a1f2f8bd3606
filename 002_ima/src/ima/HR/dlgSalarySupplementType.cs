using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima.HR
{
    /// <summary>
    /// Adds (recID -1) or edits one salary supplement type (payroll_salary_supplement_types, the rows
    /// dlgPayrollTitles offers in its supplement combo). After OK, recID is the type's id.
    /// </summary>
    public class dlgSalarySupplementType : Repository.dlgBase
    {
        private pComponents.pLabel lblCode;
        private pComponents.pTextBox edCode;
        private pComponents.pLabel lblName;
        private pComponents.pTextBox edName;
        private pComponents.pCheckBox chkInactive;
        public int recID = -1;

        public dlgSalarySupplementType()
        {
            InitializeComponent();
        }

        /// <summary>0 when ready to show, -1 when the type cannot be read.</summary>
        public int Setup(int id)
        {
            recID = id;
            if (recID == -1) return 0;
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT code, name, inactive FROM payroll_salary_supplement_types WHERE id=@id",
                new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamInt32("@id", recID) }, DBUtils.CustomCommandTimeOut_Lock);
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA("dlgSalarySupplementType.Setup: " + ds.BasePackage.LogMessage);
                return -1;
            }
            DataRow row = ds.dataSet.Tables[0].Rows[0];
            edCode.Text = row["code"].ToString();
            edName.Text = row["name"].ToString();
            chkInactive.Checked = gf.GetBoolVal(row["inactive"]);
            return 0;
        }

        private void dlgSalarySupplementType_Load(object sender, EventArgs e)
        {
            SetTitle(recID, -1);
            edCode.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (edName.Text.Trim() == "")
            {
                gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                edName.Focus();
                return;
            }

            DbCommand cmd;
            if (recID == -1)
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO payroll_salary_supplement_types (code, name, inactive) VALUES (@code, @name, @inactive)";
            }
            else
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE payroll_salary_supplement_types SET code = @code, name = @name, inactive = @inactive WHERE id = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
            }
            cmd.Parameters.Add(DBUtils.GetDBParamString("@code", edCode.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@name", edName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("@inactive", chkInactive.Checked));

            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK("payroll_salary_supplement_types", "id");
                DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgSalarySupplementType.btnOK_Click: " + ex.Message);
                if (Functions.IsDuplicate(ex.Message)) edCode.Focus();
            }
        }

        private void InitializeComponent()
        {
            this.lblCode = new pComponents.pLabel();
            this.edCode = new pComponents.pTextBox();
            this.lblName = new pComponents.pLabel();
            this.edName = new pComponents.pTextBox();
            this.chkInactive = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 130);
            this.pPanel1.Size = new System.Drawing.Size(354, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 9);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(330, 15);
            this.lblCode.TabIndex = 3;
            this.lblCode.Text = "Code";
            // 
            // edCode
            // 
            this.edCode.Location = new System.Drawing.Point(12, 27);
            this.edCode.Name = "edCode";
            this.edCode.Size = new System.Drawing.Size(120, 21);
            this.edCode.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 54);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(330, 15);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "Name";
            // 
            // edName
            // 
            this.edName.Location = new System.Drawing.Point(12, 72);
            this.edName.Name = "edName";
            this.edName.Size = new System.Drawing.Size(330, 21);
            this.edName.TabIndex = 1;
            // 
            // chkInactive
            // 
            this.chkInactive.Location = new System.Drawing.Point(12, 100);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(330, 20);
            this.chkInactive.TabIndex = 2;
            this.chkInactive.Text = "Inactive";
            // 
            // dlgSalarySupplementType
            // 
            this.ClientSize = new System.Drawing.Size(354, 166);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.edName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.edCode);
            this.Controls.Add(this.lblCode);
            this.Name = "dlgSalarySupplementType";
            this.Load += new System.EventHandler(this.dlgSalarySupplementType_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
