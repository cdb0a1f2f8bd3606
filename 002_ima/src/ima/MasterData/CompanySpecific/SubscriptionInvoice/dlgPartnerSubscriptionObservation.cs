/*
 * Lets the user view and edit one text column of one database row. Setup stores the table, column,
 * key column and key value, then loads the current text into the multiline box. The OK handler
 * writes the box's text back to that same row inside a transaction, so Setup must run first.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
    public class dlgPartnerSubscriptionObservation : dlgBase
    {
        private pComponents.pTextBox pTextBox1;
        /// <summary>
        /// These four are set only by Setup and reused by btnOK_Click, so the update targets the
        /// row that was loaded.
        /// </summary>
        private string iTableName = "";
        private string iFieldName = "";
        private string iIDFieldName = "";
        private int iRecID = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgPartnerSubscriptionObservation()
        {
            InitializeComponent();
        }

        public void Setup(string TableName, string FieldName, string IDFieldName, int RecID)
        {
            iTableName = TableName;
            iFieldName = FieldName;
            iIDFieldName = IDFieldName;
            iRecID = RecID;

            string SQLString = "SELECT {0} FROM {1} WHERE {2}={3}";
            // For example, the arguments (Note, Sub, ID, 5) give SELECT Note FROM Sub WHERE ID=5.
            SQLString = string.Format(SQLString, iFieldName, iTableName, iIDFieldName, iRecID);

            TDataSetStruct ds = DBUtils.GetDataSet(SQLString);

            // The box is filled only on a zero result; otherwise it keeps its empty designer
            // value.
            if (ds.BasePackage.Result == 0)
            {
                pTextBox1.Text = ds.dataSet.Tables[0].Rows[0][iFieldName].ToString();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                MySqlCommand cmd = DBUtils.CommandUpdate();

                string SQLString = "UPDATE {0} SET {1}=@Observation WHERE {2}={3}";
                SQLString = string.Format(SQLString, iTableName, iFieldName, iIDFieldName, iRecID);

                cmd.CommandText = SQLString;
                cmd.Parameters.Add(DBUtils.GetDBParamString("Observation", pTextBox1.Text));

                TTransactionStruct TranInfo = DBUtils.BeginTransaction();
                // The command is tied to the transaction just opened, so the commit or rollback
                // below covers it.
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                TBaseStruct CommitInfo = DBUtils.Commit();
                // A failed commit is turned into an exception so it reaches the same rollback and
                // message path as a failed update.
                if (CommitInfo.Result != 0)
                {
                    throw new InvalidOperationException(CommitInfo.LogMessage);
                }
                // This is reached only after a successful commit; on any error the dialog stays
                // open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception Ex)
            {
                TBaseStruct RollbackInfo = DBUtils.Rollback();
                DialogResult dr = gf.pMessage("Ndodhi nje gabim i papritur.", MessageBoxButtons.OK, MessageBoxIcon.Warning, Ex.Message);
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPartnerSubscriptionObservation));
            this.pTextBox1 = new pComponents.pTextBox();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "btnNew.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "btnEdit.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "btnDelete.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "btnNew2.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "btnEdit2.bmp");
            // 
            // pTextBox1
            // 
            this.pTextBox1.BackColor = System.Drawing.Color.White;
            this.pTextBox1.DefaultValue = double.NaN;
            this.pTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTextBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox1.Location = new System.Drawing.Point(0, 0);
            this.pTextBox1.Multiline = true;
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.pColor = System.Drawing.Color.White;
            this.pTextBox1.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox1.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox1.pText1 = "";
            this.pTextBox1.pText2 = "";
            this.pTextBox1.pText3 = "";
            this.pTextBox1.pType = TEditType.etText;
            this.pTextBox1.Size = new System.Drawing.Size(668, 447);
            this.pTextBox1.TabIndex = 0;
            this.pTextBox1.Value = "";
            // 
            // dlgPartnerSubscriptionObservation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.pTextBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgPartnerSubscriptionObservation";
            this.SaveSettings = true;
            this.Text = "Vërejtje';Poznámka'";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pTextBox1, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
