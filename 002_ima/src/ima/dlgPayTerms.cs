using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Repository;
using DatabaseUtils;
using Utils;
using pComponents;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Edits one payment term (payterms: payTermsID, payTermsName), opened from frmPayTerms,
    /// dlgPartner and dlgPartnerSimple.
    /// </summary>
    public class dlgPayTerms : dlgBase
    {
        private pLabel lName;
        private pTextBox edName;

        public int recID = -1;
        public int copyID = -1;

        public dlgPayTerms()
        {
            InitializeComponent();
        }

        private void dlgPayTerms_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            edName.Focus();
        }

        /// <summary>
        /// id -1 adds a new term. Returns 0, or -1 when the record cannot be read.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                if (recID == -1)
                    return 0;
                TDataSetStruct ds = DBUtils.GetDataSet("SELECT payTermsName FROM payterms WHERE payTermsID = ?id",
                    new MySqlParameter[] { DBUtils.GetDBParamInt32("id", recID) }, DBUtils.CustomCommandTimeOut_Lock);
                if (ds.BasePackage.Result != 0)
                    return -1;
                edName.Text = ds.dataSet.Tables[0].Rows[0]["payTermsName"].ToString();
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgPayTerms.Setup: " + ex.Message);
                return -1;
            }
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
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE payterms SET payTermsName = ?name WHERE payTermsID = ?id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("id", recID));
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO payterms (payTermsName) VALUES (?name)";
            }
            cmd.Parameters.Add(DBUtils.GetDBParamString("name", edName.Text));

            try
            {
                TTransactionStruct ts = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (recID == -1)
                    recID = DBUtils.ReturnPK("payterms", "payTermsID");
                TBaseStruct bs = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgPayTerms.btnOK_Click: " + ex.Message);
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lName = new pLabel();
            this.edName = new pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            //
            // pPanel1
            //
            this.pPanel1.Location = new System.Drawing.Point(0, 67);
            this.pPanel1.Size = new Size(286, 36);
            //
            // btnOK
            //
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // pPanel3
            //
            this.pPanel3.Location = new System.Drawing.Point(76, 1);
            //
            // lName
            //
            this.lName.Location = new System.Drawing.Point(12, 9);
            this.lName.Name = "lName";
            this.lName.Size = new Size(262, 16);
            this.lName.TabIndex = 1;
            this.lName.Text = "Name:*";
            //
            // edName
            //
            this.edName.Location = new System.Drawing.Point(12, 28);
            this.edName.MaxLength = 100;
            this.edName.Name = "edName";
            this.edName.Size = new Size(262, 20);
            this.edName.TabIndex = 0;
            //
            // dlgPayTerms
            //
            this.ClientSize = new Size(286, 103);
            this.Controls.Add(this.edName);
            this.Controls.Add(this.lName);
            this.Name = "dlgPayTerms";
            this.Text = "dlgPayTerms";
            this.Load += new System.EventHandler(this.dlgPayTerms_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lName, 0);
            this.Controls.SetChildIndex(this.edName, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
