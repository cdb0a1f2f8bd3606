using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using GV;
using pComponents;
using Utils;

namespace ima
{
    public class dlgTaxIndustry : Repository.dlgBase
    {
        public dlgTaxIndustry()
        {
            InitializeComponent();
        }

        private void dlgTaxIndustry_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            bool b = (bool)this.tbDescription.Focus();
        }

        public int Setup(int id)
        {
            try
            {
                recID = id;
                Definitions.TDataSetStruct tDataSetStruct;
                DataRow dataRow;

                if (!Functions.GetRightValue("dlgTaxIndustry::Setup", Functions.RightValues.CanInsert))
                {
                    DialogResult d = gf.pMessage("Nem jogosult a kijelölt funkció használatára!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");

                    return -3;
                }

                if (recID != -1)
                {
                    dsHistoryOrig = History.GetOneDataRec("_TaxIndustry", "TaxIndustryID", recID).dataSet.Copy();

                    tDataSetStruct = new Definitions.TDataSetStruct();
                    tDataSetStruct = DBUtils.GetDataSet("SELECT * FROM _TaxIndustry WHERE TaxIndustryID = " + recID, DBUtils.CustomCommandTimeOut_Lock);
                    if (tDataSetStruct.BasePackage.Result == 0)
                    {
                        dataRow = tDataSetStruct.dataSet.Tables[0].Rows[0];

                        FillControl(dataRow);
                    }
                    else
                        return -1;
                }

                return 0;
            }
            catch (Exception e)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgTaxIndustry::Setup(), hiba : " + e.Message);

                return -1;
            }
        }

        private void FillControl(DataRow dataRow)
        {
            tbName.Text = dataRow["TaxIndustryName"].ToString();
            tbDescription.Text = dataRow["TaxIndustryDescription"].ToString();

            if (dataRow["TaxIndustryValue"] != System.DBNull.Value)
                oeTaxValue.Value = Convert.ToDouble(dataRow["TaxIndustryValue"]);

            if ((bool)dataRow["IsTaxDeductPercent"])
                rbAfaPercent.Checked = true;
            else
                rbOsszeg.Checked = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.tbName.Text.Trim() == "")
            {
                DialogResult d = gf.pMessage("Ipartelepülés nevének megadása kötelező!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                bool b = (bool)this.tbName.Focus();
            }
            else if (Functions.CheckDuplicateRecords("_TaxIndustry", "TaxIndustryID",
                "TaxIndustryName", tbName.Text, false, this.recID, ""))
            {
                bool b = (bool)this.tbName.Focus();
            }
            else
            {
                DbCommand dbCommand = null;

                if (recID != -1) //UPDATE
                {
                    dbCommand = DBUtils.CommandUpdate();
                    dbCommand.CommandText = "UPDATE _TaxIndustry SET "
                        + "TaxIndustryName = @TaxIndustryName "
                        + ",TaxIndustryValue = @TaxIndustryValue "
                        + ",TaxIndustryDescription = @TaxIndustryDescription "
                        + ",IsTaxDeductPercent = @IsTaxDeductPercent "
                        + " Where TaxIndustryID = " + recID;
                }
                else // INSERT
                {
                    dbCommand = DBUtils.CommandInsert();
                    dbCommand.CommandText = "INSERT INTO _TaxIndustry "
                        + "(InsertDate, EmployeeID, TaxIndustryName, TaxIndustryValue, TaxIndustryDescription, IsTaxDeductPercent) "
                        + " Values (sysdate(), @EmployeeID, @TaxIndustryName, @TaxIndustryValue, @TaxIndustryDescription, @IsTaxDeductPercent)";
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@EmployeeID", gv.UserData.ID));
                }

                dbCommand.Parameters.Add(DBUtils.GetDBParamString("@TaxIndustryName", tbName.Text));
                dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@TaxIndustryValue", oeTaxValue.Text));
                dbCommand.Parameters.Add(DBUtils.GetDBParamBool("@IsTaxDeductPercent", this.rbAfaPercent.Checked));
                dbCommand.Parameters.Add(DBUtils.GetDBParamString("@TaxIndustryDescription", tbDescription.Text));

                try
                {
                    Utils.Definitions.TTransactionStruct result2 = DBUtils.BeginTransaction();
                    dbCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    dbCommand.ExecuteNonQuery();

                    if (recID == -1)
                        recID = DBUtils.ReturnPK("_TaxIndustry", "TaxIndustryID");

                    Definitions.TBaseStruct result = DBUtils.Commit();
                    DelRecOnExit = false;
                }
                catch (Exception ex)
                {
                    Definitions.TBaseStruct result = DBUtils.Rollback();

                    if (Functions.IsDuplicate(ex.Message))
                    {
                        this.tbName.Focus();
                        return;
                    }

                    FileUtils.WriteInLogIMA("dlgTaxIndustry::btnOK_Click(), hiba : " + ex.Message);
                    return;
                }

                this.DialogResult = DialogResult.OK;
            }
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(dlgTaxIndustry));
            this.lName = new pLabel();
            this.tbName = new pTextBox();
            this.oeTaxValue = new pTextBox();
            this.lTaxValue = new pLabel();
            this.lbTaxIsPercent = new pLabel();
            this.rbAfaPercent = new pRadioButton();
            this.rbOsszeg = new pRadioButton();
            this.tbDescription = new pTextBox();
            this.lDescription = new pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 405);
            this.pPanel1.Size = new System.Drawing.Size(645, 36);
            this.pPanel1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(435, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(componentResourceManager.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // lName
            // 
            this.lName.Int1 = 0;
            this.lName.Location = new System.Drawing.Point(12, 65);
            this.lName.Name = "lName";
            this.lName.pText1 = "";
            this.lName.pText2 = "";
            this.lName.pText3 = "";
            this.lName.Size = new System.Drawing.Size(180, 15);
            this.lName.TabIndex = 15;
            this.lName.Text = "TaxIndustryName";
            this.lName.UseCompatibleTextRendering = true;
            // 
            // tbName
            // 
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbName.BackColor = System.Drawing.Color.White;
            this.tbName.DefaultValue = double.NaN;
            this.tbName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.Location = new System.Drawing.Point(12, 83);
            this.tbName.Multiline = true;
            this.tbName.Name = "tbName";
            this.tbName.pColor = System.Drawing.Color.White;
            this.tbName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pText1 = "";
            this.tbName.pText2 = "";
            this.tbName.pText3 = "";
            this.tbName.pType = TEditType.etText;
            this.tbName.Size = new System.Drawing.Size(621, 160);
            this.tbName.TabIndex = 1;
            this.tbName.Value = "";
            // 
            // oeTaxValue
            // 
            this.oeTaxValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oeTaxValue.BackColor = System.Drawing.Color.White;
            this.oeTaxValue.DefaultValue = double.NaN;
            this.oeTaxValue.Font = new System.Drawing.Font("Tahoma", 9F);
            this.oeTaxValue.Location = new System.Drawing.Point(12, 276);
            this.oeTaxValue.MaxLength = 255;
            this.oeTaxValue.Name = "oeTaxValue";
            this.oeTaxValue.pColor = System.Drawing.Color.White;
            this.oeTaxValue.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.oeTaxValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.oeTaxValue.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.oeTaxValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.oeTaxValue.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.oeTaxValue.pText1 = "";
            this.oeTaxValue.pText2 = "";
            this.oeTaxValue.pText3 = "";
            this.oeTaxValue.pType = TEditType.etFloat;
            this.oeTaxValue.Size = new System.Drawing.Size(119, 22);
            this.oeTaxValue.TabIndex = 2;
            this.oeTaxValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oeTaxValue.Value = null;
            // 
            // lTaxValue
            // 
            this.lTaxValue.Int1 = 0;
            this.lTaxValue.Location = new System.Drawing.Point(12, 257);
            this.lTaxValue.Name = "lTaxValue";
            this.lTaxValue.pText1 = "";
            this.lTaxValue.pText2 = "";
            this.lTaxValue.pText3 = "";
            this.lTaxValue.Size = new System.Drawing.Size(180, 15);
            this.lTaxValue.TabIndex = 15;
            this.lTaxValue.Text = "TaxIndustryValue";
            this.lTaxValue.UseCompatibleTextRendering = true;
            // 
            // lbTaxIsPercent
            // 
            this.lbTaxIsPercent.AutoSize = true;
            this.lbTaxIsPercent.Int1 = 0;
            this.lbTaxIsPercent.Location = new System.Drawing.Point(12, 305);
            this.lbTaxIsPercent.Name = "lbTaxIsPercent";
            this.lbTaxIsPercent.pText1 = "";
            this.lbTaxIsPercent.pText2 = "";
            this.lbTaxIsPercent.pText3 = "";
            this.lbTaxIsPercent.Size = new System.Drawing.Size(104, 19);
            this.lbTaxIsPercent.TabIndex = 3;
            this.lbTaxIsPercent.Text = "IsTaxDeductPercent";
            this.lbTaxIsPercent.UseCompatibleTextRendering = true;
            // 
            // rbAfaPercent
            // 
            this.rbAfaPercent.Checked = true;
            this.rbAfaPercent.Location = new System.Drawing.Point(12, 327);
            this.rbAfaPercent.Name = "rbAfaPercent";
            this.rbAfaPercent.Size = new System.Drawing.Size(149, 24);
            this.rbAfaPercent.TabIndex = 3;
            this.rbAfaPercent.TabStop = true;
            this.rbAfaPercent.Text = "ÁFA %";
            this.rbAfaPercent.UseVisualStyleBackColor = true;
            // 
            // rbOsszeg
            // 
            this.rbOsszeg.Location = new System.Drawing.Point(179, 327);
            this.rbOsszeg.Name = "rbOsszeg";
            this.rbOsszeg.Size = new System.Drawing.Size(164, 24);
            this.rbOsszeg.TabIndex = 4;
            this.rbOsszeg.Text = "Összeg  (Forint)";
            this.rbOsszeg.UseVisualStyleBackColor = true;
            // 
            // tbDescription
            // 
            this.tbDescription.BackColor = System.Drawing.Color.White;
            this.tbDescription.DefaultValue = double.NaN;
            this.tbDescription.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbDescription.Location = new System.Drawing.Point(12, 29);
            this.tbDescription.MaxLength = 10;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.pColor = System.Drawing.Color.White;
            this.tbDescription.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDescription.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDescription.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDescription.pText1 = "";
            this.tbDescription.pText2 = "";
            this.tbDescription.pText3 = "";
            this.tbDescription.pType = TEditType.etText;
            this.tbDescription.Size = new System.Drawing.Size(119, 22);
            this.tbDescription.TabIndex = 0;
            this.tbDescription.Value = "";
            // 
            // lDescription
            // 
            this.lDescription.Int1 = 0;
            this.lDescription.Location = new System.Drawing.Point(12, 11);
            this.lDescription.Name = "lDescription";
            this.lDescription.pText1 = "";
            this.lDescription.pText2 = "";
            this.lDescription.pText3 = "";
            this.lDescription.Size = new System.Drawing.Size(180, 15);
            this.lDescription.TabIndex = 23;
            this.lDescription.Text = "Rövidítés";
            this.lDescription.UseCompatibleTextRendering = true;
            // 
            // dlgTaxIndustry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 441);
            this.ControlBox = true;
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.lDescription);
            this.Controls.Add(this.rbOsszeg);
            this.Controls.Add(this.rbAfaPercent);
            this.Controls.Add(this.lbTaxIsPercent);
            this.Controls.Add(this.lTaxValue);
            this.Controls.Add(this.oeTaxValue);
            this.Controls.Add(this.lName);
            this.Controls.Add(this.tbName);
            this.Name = "dlgTaxIndustry";
            this.Text = "Ipartelepülés";
            this.Load += new System.EventHandler(this.dlgTaxIndustry_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tbName, 0);
            this.Controls.SetChildIndex(this.lName, 0);
            this.Controls.SetChildIndex(this.oeTaxValue, 0);
            this.Controls.SetChildIndex(this.lTaxValue, 0);
            this.Controls.SetChildIndex(this.lbTaxIsPercent, 0);
            this.Controls.SetChildIndex(this.rbAfaPercent, 0);
            this.Controls.SetChildIndex(this.rbOsszeg, 0);
            this.Controls.SetChildIndex(this.lDescription, 0);
            this.Controls.SetChildIndex(this.tbDescription, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public int recID = -1;
        public int copyID = -1;

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        #endregion

        private pLabel lName;
        private pTextBox tbName;
        private pTextBox oeTaxValue;
        private pLabel lTaxValue;
        private pLabel lbTaxIsPercent;
        private pRadioButton rbAfaPercent;
        private pRadioButton rbOsszeg;
        private pTextBox tbDescription;
        private pLabel lDescription;
    }
}
