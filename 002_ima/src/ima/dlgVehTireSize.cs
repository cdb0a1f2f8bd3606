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
    /// The edit dialog of a tire size (table fiparc_cfg_tyresize: recID, width, profile, ray, shown
    /// as width/profileRray), opened by frmVehTireSize and dlgVehicle.
    /// </summary>
    public class dlgVehTireSize : dlgBase
    {
        pLabel pLabel1;
        pTextBox txtWidth;
        pTextBox txtProfile;
        pTextBox txtRay;
        private System.ComponentModel.IContainer components = null;

        public int recID = -1;
        public int copyID = -1;

        public dlgVehTireSize()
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
            this.txtWidth = new pTextBox();
            this.txtProfile = new pTextBox();
            this.txtRay = new pTextBox();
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
            this.pLabel1.Text = "Width / profile / ray";
            // 
            // txtWidth
            // 
            this.txtWidth.Font = new Font("Tahoma", 9F);
            this.txtWidth.Location = new Point(12, 28);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.pType = TEditType.etFloat;
            this.txtWidth.Size = new Size(68, 22);
            this.txtWidth.TabIndex = 109;
            // 
            // txtProfile
            // 
            this.txtProfile.Font = new Font("Tahoma", 9F);
            this.txtProfile.Location = new Point(88, 28);
            this.txtProfile.Name = "txtProfile";
            this.txtProfile.pType = TEditType.etFloat;
            this.txtProfile.Size = new Size(68, 22);
            this.txtProfile.TabIndex = 111;
            // 
            // txtRay
            // 
            this.txtRay.Font = new Font("Tahoma", 9F);
            this.txtRay.Location = new Point(164, 28);
            this.txtRay.Name = "txtRay";
            this.txtRay.pType = TEditType.etFloat;
            this.txtRay.Size = new Size(68, 22);
            this.txtRay.TabIndex = 112;
            // 
            // dlgVehTireSize
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(250, 98);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.txtProfile);
            this.Controls.Add(this.txtRay);
            this.Name = "dlgVehTireSize";
            this.Text = "Tire size";
            this.Load += new EventHandler(this.dlgVehTireSize_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtRay, 0);
            this.Controls.SetChildIndex(this.txtProfile, 0);
            this.Controls.SetChildIndex(this.txtWidth, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion //designer

        private void dlgVehTireSize_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            txtWidth.Focus();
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

                if (!Functions.GetRightValue("frmVehTireSize", Functions.RightValues.CanInsert))
                {
                    DialogResult dialogResult = global::Utils.gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return (-3);
                }

                if (recID == -1) { return (0); }

                TDataSetStruct DataSetStruct = DBUtils.GetDataSet("select * from fiparc_cfg_tyresize where recID = ?id",
                    new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("?id", recID) });
                if (DataSetStruct.BasePackage.Result != 0) return (-1);

                DataRow dr = DataSetStruct.dataSet.Tables[0].Rows[0];
                txtWidth.Text = dr["width"].ToString();
                txtProfile.Text = dr["profile"].ToString();
                txtRay.Text = dr["ray"].ToString();

                return (0);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ERROR Setup Tire Size : " + ex.Message);
                return (-1);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtWidth.Text.Trim() == "" || txtProfile.Text.Trim() == "" || txtRay.Text.Trim() == "")
            {
                DialogResult dialogResult = global::Utils.gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                txtWidth.Focus();
                return;
            }

            DbCommand DBCommand = null;

            if (recID != -1)
            {
                DBCommand = DBUtils.CommandUpdate();
                DBCommand.CommandText = "UPDATE fiparc_cfg_tyresize SET width = ?width, profile = ?profile, ray = ?ray WHERE recID = ?id";
                DBCommand.Parameters.Add(DBUtils.GetDBParamInt32("?id", recID));
            }
            else
            {
                DBCommand = DBUtils.CommandInsert();
                DBCommand.CommandText = "INSERT INTO fiparc_cfg_tyresize (width, profile, ray) VALUES (?width, ?profile, ?ray)";
            }
            DBCommand.Parameters.Add(DBUtils.GetDBParamDouble("?width", txtWidth.Text));
            DBCommand.Parameters.Add(DBUtils.GetDBParamDouble("?profile", txtProfile.Text));
            DBCommand.Parameters.Add(DBUtils.GetDBParamDouble("?ray", txtRay.Text));

            try
            {
                DBUtils.BeginTransaction();
                DBCommand.Transaction = DBUtils.dbTransaction;
                int result = DBCommand.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK("fiparc_cfg_tyresize", "recID");
                DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ERROR Saving Tire Size : " + ex.Message);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
