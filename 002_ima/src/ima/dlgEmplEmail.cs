/*
 * Dialog that adds or edits one employee email and its principal flag. The caller sets emplID,
 * calls Setup with a record id or -1, then shows the form. On load it sets the title and focuses
 * the email box. OK validates the text and then, in one transaction, runs an update or insert,
 * first clearing the employee's other principal flags when the box is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using Utils;
using DatabaseUtils;
using Utils.Definitions;
using pComponents;

namespace ima
{
	public class dlgEmplEmail : Repository.dlgBase
	{
        private pCheckBox pCheckBox_active;
        private pTextBox pTextBox_emaEmail;
        private pLabel pLabel1;

        /// <summary>
        /// -1 marks a new record: Setup loads nothing and OK inserts instead of updating. After a
        /// successful insert it holds the new key.
        /// </summary>
        public Int32 recID = -1;
        public Int32 copyID = -1;
        /// <summary>
        /// Used as the insert's employee parameter and to pick which rows lose their principal
        /// flag, so it must be set before OK is pressed.
        /// </summary>
        public Int32 emplID = -1;

        private IContainer components = null;

        public dlgEmplEmail()
        {
            InitializeComponent();
        }

        public Int32 Setup(Int32 id)
        {
            try
            {
                recID = id;

                if (recID != -1)
                {
                    TDataSetStruct splPackage = new TDataSetStruct();
                    splPackage = DatabaseUtils.DBUtils.GetDataSet(MetaData.qryEmplEmail + recID.ToString(),
                                                                  DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    // A failed query returns -1 and leaves the controls empty. A query with no
                    // rows makes Rows[0] throw, which the catch below logs before returning -1.
                    if (splPackage.BasePackage.Result != 0) return -1;
                    DataRow oRow = (DataRow)splPackage.dataSet.Tables[0].Rows[0];
                    showRowData(oRow);
                }

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(Messages.msgErrorOnShow + ex.Message);
                return -1;
            }
        }        
        private void showRowData(DataRow inRow)
        {
            pTextBox_emaEmail.Text = inRow["emaEmail"].ToString();
            // The box is checked only when the column text equals GV.gv.TrueText exactly; any
            // other value, including an empty string, leaves it unchecked.
            pCheckBox_active.Checked = (inRow["active1"].ToString() == GV.gv.TrueText);
        }

        private void dlgEmplCalc_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            Boolean bResult = pTextBox_emaEmail.Focus();
        }

		private void btnOK_Click(object sender, EventArgs e)
		{
            // Whitespace-only input counts as empty, so nothing is written and the dialog stays
            // open.
            if (pTextBox_emaEmail.Text.Trim() == "")
            {
                Utils.gf.pMessage(Messages.msgThereEmpty, System.Windows.Forms.MessageBoxButtons.OK,
                   System.Windows.Forms.MessageBoxIcon.Warning, "");
                Boolean bResult = pTextBox_emaEmail.Focus();
                return;
            }

            DbCommand oCmd = null;

            if (recID != -1)
            {
                oCmd = DBUtils.CommandUpdate();
                oCmd.CommandText = MetaData.sqlEmplEmailUpdate +  recID.ToString();
            }
            else
            {
                 oCmd = DBUtils.CommandInsert();
                 oCmd.CommandText = MetaData.sqlEmplEmailInsert;
                 oCmd.Parameters.Add(DBUtils.GetDBParamInt32("emaEmpl", emplID));
            }

            // These are added after the branch so both the update and the insert carry the email
            // and the flag.
            oCmd.Parameters.Add(DBUtils.GetDBParamString("@emaEmail", pTextBox_emaEmail.Text));
            oCmd.Parameters.Add(DBUtils.GetDBParamBool("@para", pCheckBox_active.Checked));

            try
            {
                DBUtils.BeginTransaction();

                // Clearing runs before oCmd in the same transaction, so this record's flag is the
                // last value written.
                if (pCheckBox_active.Checked)
                {
                    DbCommand oZeroCmd = DBUtils.CommandUpdate();
                    oZeroCmd.CommandText = MetaData.sqlEmplEmailZeroPrincipal + emplID.ToString();
                    oZeroCmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    oZeroCmd.ExecuteNonQuery();
                }

                oCmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int inResult = oCmd.ExecuteNonQuery();

                if (recID == -1)
                {
                    // Read inside the still-open transaction, before Commit.
                    recID = DatabaseUtils.DBUtils.ReturnPK("tbEmplEmail", "ID");
                }

                TBaseStruct tBaseResult = DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // Rollback also undoes the clearing step. A duplicate error only refocuses the
                // box, with no log or message, and the dialog stays open.
                TBaseStruct tBaseResult = DatabaseUtils.DBUtils.Rollback();

                if (Functions.IsDuplicate(ex.Message))
                {
                    pTextBox_emaEmail.Focus();
                    return;
                }

                FileUtils.WriteInLogIMA(Messages.msgWriteDatabase +  ex.Message); 
                Utils.gf.pMessage(Messages.msgWriteDatabase + ex.Message, System.Windows.Forms.MessageBoxButtons.OK,
                   System.Windows.Forms.MessageBoxIcon.Error, "");
                return;
            }
            
            // Reached only after Commit, which ends the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplEmail));
            this.pCheckBox_active = new pComponents.pCheckBox();
            this.pTextBox_emaEmail = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 70);
            this.pPanel1.Size = new System.Drawing.Size(700, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(490, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "magnifier.png");
            this.imlGridMenu.Images.SetKeyName(1, "magnifier_zoom_in.png");
            this.imlGridMenu.Images.SetKeyName(2, "point.ico");
            this.imlGridMenu.Images.SetKeyName(3, "page_white_excel.png");
            this.imlGridMenu.Images.SetKeyName(4, "mail.ico");
            // 
            // pCheckBox_active
            // 
            this.pCheckBox_active.Location = new System.Drawing.Point(519, 33);
            this.pCheckBox_active.Name = "pCheckBox_active";
            this.pCheckBox_active.Size = new System.Drawing.Size(148, 24);
            this.pCheckBox_active.TabIndex = 20;
            this.pCheckBox_active.Text = "Principal";
            this.pCheckBox_active.UseVisualStyleBackColor = true;
            // 
            // pTextBox_emaEmail
            // 
            this.pTextBox_emaEmail.BackColor = System.Drawing.Color.White;
            this.pTextBox_emaEmail.DefaultValue = double.NaN;
            this.pTextBox_emaEmail.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox_emaEmail.Location = new System.Drawing.Point(12, 33);
            this.pTextBox_emaEmail.MaxLength = 100;
            this.pTextBox_emaEmail.Name = "pTextBox_emaEmail";
            this.pTextBox_emaEmail.pColor = System.Drawing.Color.White;
            this.pTextBox_emaEmail.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox_emaEmail.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox_emaEmail.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox_emaEmail.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox_emaEmail.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox_emaEmail.pText1 = "";
            this.pTextBox_emaEmail.pText2 = "";
            this.pTextBox_emaEmail.pText3 = "";
            this.pTextBox_emaEmail.pType = TEditType.etText;
            this.pTextBox_emaEmail.Size = new System.Drawing.Size(485, 22);
            this.pTextBox_emaEmail.TabIndex = 18;
            this.pTextBox_emaEmail.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 15);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "É Principal ?";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(148, 15);
            this.pLabel1.TabIndex = 19;
            this.pLabel1.Text = "emaEmail";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgEmplEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 106);
            this.ControlBox = true;
            this.Controls.Add(this.pCheckBox_active);
            this.Controls.Add(this.pTextBox_emaEmail);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgEmplEmail";
            this.Text = "emaEmail";
            this.Load += new System.EventHandler(this.dlgEmplCalc_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pTextBox_emaEmail, 0);
            this.Controls.SetChildIndex(this.pCheckBox_active, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
