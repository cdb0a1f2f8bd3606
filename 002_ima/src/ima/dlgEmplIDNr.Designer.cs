using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using System.Data.Common;
using A = System.AppDomain;
using pComponents;
using System.Diagnostics.Eventing.Reader;
using System.Security.Cryptography;


namespace ima
{
    public class dlgEmplIDNr : Repository.dlgBase
    {
        private pComponents.pTextBox pTextBox1;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel4;
        private pComponents.pSpecialDateTimePicker pTransDate;
        public Int32 recID = -1, copyID = -1, emplID = -1;
        private IContainer components = null;

        public dlgEmplIDNr()
        {
            InitializeComponent();
        }

        public Int32 Setup(Int32 id)
        {
            try
            {
                recID = id;
                if (recID == -1) return 0;
                Utils.Definitions.TDataSetStruct tDataSetStruct = new Utils.Definitions.TDataSetStruct();
                tDataSetStruct = DBUtils.GetDataSet("SELECT * FROM a_emplidnr WHERE id=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                if (tDataSetStruct.BasePackage.Result != 0)
                {
                    return -1;
                }
                DataRow dtr = tDataSetStruct.dataSet.Tables[0].Rows[0];
                LoadData(dtr);
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Exception:dlgBaseEmplIDNr.Setup() - " + ex.Message);
                return -1;
            }
        }

        private void LoadData(DataRow dtr)
        {
            pTextBox1.Text = dtr["NrID"].ToString();
            if (dtr["TransDate"] != DBNull.Value) pTransDate.Value = Convert.ToInt32(dtr["TransDate"]);
        }

        private void dlgBaseEmplIDNr_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            this.pTextBox1.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (pTextBox1.Text.Trim() == "")
            {
                Utils.gf.pMessage("No ID Nr has been specified to save", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                this.pTextBox1.Focus();
                return;
            }
            //First, test if the record already exist
            if (Functions.CheckDuplicateRecords("a_emplIDNr", "ID", "NrID", pTextBox1.Text, false, recID, ""))
            {
                this.pTextBox1.Focus();
                return;
            }

            DbCommand cmd = null;
            //prepare an update or insert command
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE a_emplIDNr SET " +
                                  " NrID=@NrID," +
                                  " TransDate=@TransDate" +
                                  " WHERE ID=" + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO a_emplIDNr (" +
                                  "ID_empl," +
                                  "ID_userWho," +
                                  "NrID," +
                                  "TransDate" +
                                  ")" +
                                  " VALUES " +
                                  "(" +
                                  "@ID_empl," +
                                  "@ID_userWho," +
                                  "@NrID," +
                                  "@TransDate" +
                                  ")";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID_empl", emplID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID_userWho", GV.gv.UserData.ID));

            }
            cmd.Parameters.Add(DBUtils.GetDBParamString("@NrID", pTextBox1.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("@TransDate", pTransDate.Value));
            //try to execute the command   
            try
            {
                cmd.Transaction = (DbTransaction) DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK("a_emplIDNr", "ID");
                Utils.Definitions.TBaseStruct baseStruct = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                Utils.Definitions.TBaseStruct baseStruct = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Exception:dlgBaseEmplIDNr.btnOK_Click - " + ex.Message);
                return;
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplIDNr));
            this.pTextBox1 = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pTransDate = new pComponents.pSpecialDateTimePicker();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 120);
            this.pPanel1.Size = new System.Drawing.Size(382, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(172, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(1, "UndoButton_Blue_16x.png");
            this.imlGridMenu.Images.SetKeyName(2, "UndoButton_Red_16x.png");
            this.imlGridMenu.Images.SetKeyName(3, "114163-200.png");
            this.imlGridMenu.Images.SetKeyName(4, "Copy-icon.png");
            // 
            // pTextBox1
            // 
            this.pTextBox1.BackColor = System.Drawing.Color.White;
            this.pTextBox1.DefaultValue = double.NaN;
            this.pTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.Location = new System.Drawing.Point(12, 29);
            this.pTextBox1.MaxLength = 10 ;
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.pColor = System.Drawing.Color.White;
            this.pTextBox1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pText1 = "";
            this.pTextBox1.pText2 = "";
            this.pTextBox1.pText3 = "";
            this.pTextBox1.pType = TEditType.etText;
            this.pTextBox1.Size = new System.Drawing.Size(360, 22);
            this.pTextBox1.TabIndex = 0;
            this.pTextBox1.Value = "";
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 9);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(192, 17);
            this.pLabel3.TabIndex = 7;
            this.pLabel3.Text = "Identity Number";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 64);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(192, 17);
            this.pLabel4.TabIndex = 7;
            this.pLabel4.Text = "TransDate";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pTransDate
            // 
            this.pTransDate.EditorBackColor = System.Drawing.SystemColors.Window ;
            this.pTransDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate ;
            this.pTransDate.Location = new System.Drawing.Point(12, 84);
            this.pTransDate.Name = "pTransDate";
            this.pTransDate.Size = new System.Drawing.Size(119, 23);
            this.pTransDate.TabIndex = 1;
            this.pTransDate.UseShortTimeFormat = false;
            this.pTransDate.Value = -1;
            // 
            // dlgBaseEmplIDNr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 156);
            this.ControlBox = true;
            this.Controls.Add(this.pTransDate);
            this.Controls.Add(this.pTextBox1);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.pLabel3);
            this.Name = "dlgBaseEmplIDNr";
            this.Text = "Identity Number";
            this.Load += new System.EventHandler(this.dlgBaseEmplIDNr_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.pTextBox1, 0);
            this.Controls.SetChildIndex(this.pTransDate, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
