/*
 * Loads one invoice row from ArInvoices by ID, shows its EMP1ID and EMP2ID in two employee combos,
 * and on OK writes the chosen values back to that same row. Setup must run before the dialog is
 * shown, because the invoiceID it stores is what btnOK_Click uses in the update's where clause.
 * Loading and saving both log exceptions. The save runs inside the shared DBUtils transaction,
 * committing on success and rolling back on an exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using pComponents;
using System.Data.Common;
using Utils.Definitions;

namespace ima
{
    public class dlgSelectInvoiceEmployees : dlgBase
    {
        private pLabel lblEmployee1;
        private pComboBox cmbEmployee1;
        private pLabel lblEmployee2;
        private pComboBox cmbEmployee2;
        /// <summary>
        /// Stays -1 until Setup assigns it; the OK update targets whatever ID it holds.
        /// </summary>
        public int invoiceID = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgSelectInvoiceEmployees()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 once the row is read and both combos are filled. Returns -1 if the query
        /// reports a nonzero Result or if any step throws, in which case the exception is logged.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                invoiceID = id;
                TDataSetStruct ttt = DBUtils.GetDataSet("select * from ArInvoices where ARInvoiceID=" + invoiceID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                if (ttt.BasePackage.Result != 0)
                {
                    return -1;
                }
                // Only the first returned row is used.
                DataRow rr = ttt.dataSet.Tables[0].Rows[0];
                SetupEmployees(rr);
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgSelectInvoiceEmployees Setup Exception " + ex.Message);
            }
            return -1;
        }

        void SetupEmployees(DataRow dr)
        {
            // Each combo's item query is built from the employee currently stored on the invoice,
            // via gc.EmployeeComboSQL.
            Functions.FillCombo(cmbEmployee1, "Empl_ID", "Empl_Name", string.Format(gc.EmployeeComboSQL(dr["EMP1ID"], false), ""), false, true);
            Functions.FillCombo(cmbEmployee2, "Empl_ID", "Empl_Name", string.Format(gc.EmployeeComboSQL(dr["EMP2ID"], false), ""), false, true);
            // The lists are filled first, so setting the value can find the stored employee among
            // the items.
            Functions.SetComboValue(cmbEmployee1, dr["EMP1ID"]);
            Functions.SetComboValue(cmbEmployee2, dr["EMP2ID"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "Update ArInvoices set " +
                "EMP1ID=?EMP1ID, " +
                "EMP2ID=?EMP2ID " +
                " where ArInvoiceID=" + invoiceID.ToString();

            // Both parameter values come from the current combo selections.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?EMP1ID", Functions.ComboSelValue(cmbEmployee1)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?EMP2ID", Functions.ComboSelValue(cmbEmployee2)));

            try
            {
                // Joining the shared transaction is what lets the Commit and Rollback below apply
                // to this update.
                cmd.Transaction = DBUtils.dbTransaction;

                int a = cmd.ExecuteNonQuery();

                DBUtils.Commit(this.Name + "\r\nRowsAffected=");
                // DialogResult is set only here, after the commit succeeds.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Rolls back first, then logs the exception message.
                TBaseStruct rtn = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgSelectInvoiceEmployees btnOK_Click Exception " + ex.Message);
            }
        }

        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectInvoiceEmployees));
            this.lblEmployee1 = new pComponents.pLabel();
            this.cmbEmployee1 = new pComponents.pComboBox();
            this.lblEmployee2 = new pComponents.pLabel();
            this.cmbEmployee2 = new pComponents.pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 123);
            this.pPanel1.Size = new System.Drawing.Size(412, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(212, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "new_form_16x16.gif");
            this.imlGridMenu.Images.SetKeyName(1, "check_template_16x16.gif");
            this.imlGridMenu.Images.SetKeyName(2, "zoom_template_16x16.gif");
            this.imlGridMenu.Images.SetKeyName(3, "refresh_16x16.gif");
            this.imlGridMenu.Images.SetKeyName(4, "delete_16x16.gif");
            // 
            // lblEmployee1
            // 
            this.lblEmployee1.Int1 = 0;
            this.lblEmployee1.Location = new System.Drawing.Point(10, 15);
            this.lblEmployee1.Name = "lblEmployee1";
            this.lblEmployee1.pText1 = "";
            this.lblEmployee1.pText2 = "";
            this.lblEmployee1.pText3 = "";
            this.lblEmployee1.Size = new System.Drawing.Size(174, 16);
            this.lblEmployee1.TabIndex = 109;
            this.lblEmployee1.Text = "EMP1ID";
            this.lblEmployee1.UseCompatibleTextRendering = true;
            // 
            // cmbEmployee1
            // 
            this.cmbEmployee1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbEmployee1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEmployee1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee1.FormattingEnabled = true;
            this.cmbEmployee1.Location = new System.Drawing.Point(10, 34);
            this.cmbEmployee1.Name = "cmbEmployee1";
            this.cmbEmployee1.SearchValueResetInterval = 2000D;
            this.cmbEmployee1.Size = new System.Drawing.Size(392, 22);
            this.cmbEmployee1.TabIndex = 0;
            this.cmbEmployee1.TranslateIt = false;
            // 
            // lblEmployee2
            // 
            this.lblEmployee2.Int1 = 0;
            this.lblEmployee2.Location = new System.Drawing.Point(10, 64);
            this.lblEmployee2.Name = "lblEmployee2";
            this.lblEmployee2.pText1 = "";
            this.lblEmployee2.pText2 = "";
            this.lblEmployee2.pText3 = "";
            this.lblEmployee2.Size = new System.Drawing.Size(174, 16);
            this.lblEmployee2.TabIndex = 111;
            this.lblEmployee2.Text = "EMP2ID";
            this.lblEmployee2.UseCompatibleTextRendering = true;
            // 
            // cmbEmployee2
            // 
            this.cmbEmployee2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbEmployee2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEmployee2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee2.FormattingEnabled = true;
            this.cmbEmployee2.Location = new System.Drawing.Point(10, 83);
            this.cmbEmployee2.Name = "cmbEmployee2";
            this.cmbEmployee2.SearchValueResetInterval = 2000D;
            this.cmbEmployee2.Size = new System.Drawing.Size(392, 22);
            this.cmbEmployee2.TabIndex = 1;
            this.cmbEmployee2.TranslateIt = false;
            // 
            // dlgSelectInvoiceEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 159);
            this.ControlBox = true;
            this.Controls.Add(this.lblEmployee2);
            this.Controls.Add(this.cmbEmployee2);
            this.Controls.Add(this.lblEmployee1);
            this.Controls.Add(this.cmbEmployee1);
            this.Name = "dlgSelectInvoiceEmployees";
            this.Text = "#WARNING!#";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cmbEmployee1, 0);
            this.Controls.SetChildIndex(this.lblEmployee1, 0);
            this.Controls.SetChildIndex(this.cmbEmployee2, 0);
            this.Controls.SetChildIndex(this.lblEmployee2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
