/*
 * A WinForms dialog that edits one row of delivery_letter_types: a name and a fixed-address flag.
 * The caller sets the record through Setup before the form is shown. An id other than -1 loads
 * that row into the controls, while -1 starts an empty dialog for a new row. On OK the name is
 * required, then an update or an insert runs inside a transaction. For a new row, its key is read
 * back into recID before the commit.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.Common;

using Utils;
using Utils.Definitions;

using DatabaseUtils;

namespace ima
{
    public class dlgDeliveryLetterType : Repository.dlgBase
    {
        private pComponents.pLabel lblName;
        private pComponents.pTextBox txtName;
        private pComponents.pCheckBox chkHasFixedAddress;

        /// <summary>
        /// A value of -1 marks a new record. After a successful insert this holds the new row's
        /// key, so the caller can read it once the dialog closes.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgDeliveryLetterType()
        {
            InitializeComponent();
        }


        private void dlgInvoiceStatus_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);

            txtName.Focus();
        }

        /// <summary>
        /// Returns 0 on success, and also when id is -1 because nothing is loaded then. It returns
        /// -1 when the query reports a nonzero Result or anything throws. An id with no matching
        /// row makes Rows[0] throw, which lands in the catch, where the code rolls back and logs.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                if (recID != -1)
                {
                    TDataSetStruct DataSet = new TDataSetStruct();

                    DataSet = DBUtils.GetDataSet("select * from delivery_letter_types where id=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (DataSet.BasePackage.Result != 0) return -1;

                    DataRow row = DataSet.dataSet.Tables[0].Rows[0];

                    SetFields(row);
                }

                return 0;
            }
            catch (Exception e)
            {
                TBaseStruct BasePackage = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("dlgDeliveryLetterType: " + e.Message);

                return -1;
            }
        }

        private void SetFields(DataRow row)
        {
            txtName.Text = row["name"].ToString();
            
            // The flag is compared as text with GV.gv.TrueText, so any other stored value shows as
            // unchecked.
            chkHasFixedAddress.Checked = row["has_fixed_address"].ToString() == GV.gv.TrueText;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                gf.pMessage("Unesite naziv", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtName.Focus();

                return;
            }

            DbCommand Command = null;

            // Existing records get an update keyed by recID. Only the insert path records the
            // current user as employee.
            if (recID != -1)
            {
                Command = DBUtils.CommandUpdate();
                Command.CommandText = "update delivery_letter_types set name=@name, has_fixed_address=@has_fixed_address where id=" +
                                     recID.ToString();
            }
            else
            {
                Command = DBUtils.CommandInsert();
                Command.CommandText = "insert into delivery_letter_types (name, has_fixed_address, employee) values (@name, @has_fixed_address, @employee)";

                Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@employee", GV.gv.UserData.ID));
            }

            Command.Parameters.Add(DBUtils.GetDBParamString("@name", txtName.Text));
            Command.Parameters.Add(DBUtils.GetDBParamBool("@has_fixed_address", chkHasFixedAddress.Checked));
            
            try
            {
                DBUtils.BeginTransaction();
                Command.Transaction = (DbTransaction)DBUtils.dbTransaction;

                int RowsAffected = Command.ExecuteNonQuery();

                // The new key is read before Commit, inside the same transaction as the insert.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("delivery_letter_types", "id");

                DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception et)
            {
                TBaseStruct BasePackage = DBUtils.Rollback();

                // On a duplicate error the dialog stays open with focus on the name so it can be
                // changed. Any other error is logged and still falls through to close the dialog
                // with OK.
                if (Functions.IsDuplicate(et.Message))
                {
                    txtName.Focus();
                    return;
                }

                FileUtils.WriteInLogIMA("dlgDeliveryLetterType: " + et.Message);
            }

            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The name box accepts at most 255 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDeliveryLetterType));
            this.lblName = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.chkHasFixedAddress = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 92);
            this.pPanel1.Size = new System.Drawing.Size(572, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(372, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0.png");
            this.imlGridMenu.Images.SetKeyName(1, "image1.png");
            this.imlGridMenu.Images.SetKeyName(2, "image2.png");
            this.imlGridMenu.Images.SetKeyName(3, "image3.png");
            this.imlGridMenu.Images.SetKeyName(4, "image4.png");
            // 
            // lblName
            // 
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(12, 18);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(330, 15);
            this.lblName.TabIndex = 13;
            this.lblName.Text = "Naziv";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Location = new System.Drawing.Point(12, 36);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(548, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            // 
            // chkHasFixedAddress
            // 
            this.chkHasFixedAddress.Location = new System.Drawing.Point(12, 64);
            this.chkHasFixedAddress.Name = "chkHasFixedAddress";
            this.chkHasFixedAddress.Size = new System.Drawing.Size(357, 24);
            this.chkHasFixedAddress.TabIndex = 1;
            this.chkHasFixedAddress.Text = "Fixed address";
            this.chkHasFixedAddress.UseVisualStyleBackColor = true;
            // 
            // dlgDeliveryLetterType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 128);
            this.ControlBox = true;
            this.Controls.Add(this.chkHasFixedAddress);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Name = "dlgDeliveryLetterType";
            this.Text = "Vrsta otpremnice";
            this.Load += new System.EventHandler(this.dlgInvoiceStatus_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.chkHasFixedAddress, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
