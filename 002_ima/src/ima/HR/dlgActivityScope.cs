using System;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima.HR
{
    /// <summary>
    /// Adds (recID -1) or edits one activity scope (the rows frmActivityScope lists). After OK, recID
    /// is the scope's id.
    /// </summary>
    public class dlgActivityScope : Repository.dlgBase
    {
        private pComponents.pLabel lblScope;
        private pComponents.pTextBox edScope;
        public int recID = -1;

        public dlgActivityScope()
        {
            InitializeComponent();
        }

        /// <summary>0 when ready to show, -1 when the scope cannot be read.</summary>
        public int Setup(int id)
        {
            recID = id;
            if (recID == -1) return 0;
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT " + Consts.cScope + " FROM " + Consts.cTableActivityScope + " WHERE " + Consts.cID + "=@id",
                new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamInt32("@id", recID) }, DBUtils.CustomCommandTimeOut_Lock);
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA(Consts.cErrorInActivityScopeDialog + ds.BasePackage.LogMessage);
                return -1;
            }
            edScope.Text = ds.dataSet.Tables[0].Rows[0][Consts.cScope].ToString();
            return 0;
        }

        private void dlgActivityScope_Load(object sender, EventArgs e)
        {
            SetTitle(recID, -1);
            edScope.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (edScope.Text.Trim() == "")
            {
                gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                edScope.Focus();
                return;
            }

            DbCommand cmd;
            if (recID == -1)
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO " + Consts.cTableActivityScope + " (" + Consts.cScope + ") VALUES (@scope)";
            }
            else
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE " + Consts.cTableActivityScope + " SET " + Consts.cScope + " = @scope WHERE " + Consts.cID + " = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
            }
            cmd.Parameters.Add(DBUtils.GetDBParamString("@scope", edScope.Text));

            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK(Consts.cTableActivityScope, Consts.cID);
                DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(Consts.cErrorInActivityScopeDialog + ex.Message);
                if (Functions.IsDuplicate(ex.Message)) edScope.Focus();
            }
        }

        private void InitializeComponent()
        {
            this.lblScope = new pComponents.pLabel();
            this.edScope = new pComponents.pTextBox();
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
            // lblScope
            // 
            this.lblScope.Location = new System.Drawing.Point(12, 9);
            this.lblScope.Name = "lblScope";
            this.lblScope.Size = new System.Drawing.Size(330, 15);
            this.lblScope.TabIndex = 1;
            this.lblScope.Text = "Activity scope";
            // 
            // edScope
            // 
            this.edScope.Location = new System.Drawing.Point(12, 27);
            this.edScope.Name = "edScope";
            this.edScope.Size = new System.Drawing.Size(330, 21);
            this.edScope.TabIndex = 0;
            // 
            // dlgActivityScope
            // 
            this.ClientSize = new System.Drawing.Size(354, 100);
            this.Controls.Add(this.edScope);
            this.Controls.Add(this.lblScope);
            this.Name = "dlgActivityScope";
            this.Load += new System.EventHandler(this.dlgActivityScope_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
