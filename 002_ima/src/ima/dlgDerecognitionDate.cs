using System;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima.FixedAsset
{
    /// <summary>
    /// Asks for the date a fixed asset is derecognised on. dlgAmortHist amortises the asset up to
    /// that date and then opens dlgDerecognition with it; the picker starts at the asset's last
    /// amortisation date.
    /// </summary>
    public class dlgDerecognitionDate : Repository.dlgBase
    {
        public pComponents.pSpecialDateTimePicker dtp;
        private pComponents.pLabel lblDate;
        private System.ComponentModel.IContainer components = null;

        public dlgDerecognitionDate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0, or -1 after logging when the asset cannot be read.
        /// </summary>
        public int Setup(int faID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT last_amort_d FROM fa WHERE id = ?id", new MySqlParameter[] { DBUtils.GetDBParamInt32("?id", faID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA("dlgDerecognitionDate.Setup: " + ds.BasePackage.LogMessage);
                return -1;
            }
            dtp.Value = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["last_amort_d"], -1);
            return 0;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // Without a date the dialog stays open.
            if (dtp.Value == -1)
            {
                dtp.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dtp = new pComponents.pSpecialDateTimePicker();
            this.lblDate = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(150, 17);
            this.lblDate.Text = "Derecognition date";
            // 
            // dtp
            // 
            this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp.Location = new System.Drawing.Point(168, 12);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(115, 22);
            this.dtp.TabIndex = 0;
            this.dtp.Value = -1;
            // 
            // dlgDerecognitionDate
            // 
            this.ClientSize = new System.Drawing.Size(300, 90);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtp);
            this.Name = "dlgDerecognitionDate";
            this.Text = "Derecognition date";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.dtp, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.pPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
