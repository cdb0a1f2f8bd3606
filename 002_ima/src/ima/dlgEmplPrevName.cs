/*
 * A modal dialog for editing one row of the emplpreviousname table. Setup loads the row when it is
 * given an id other than -1 and fills five text boxes. The OK handler checks that two of the
 * fields are filled, then builds either an UPDATE or an INSERT and runs it inside a transaction.
 * The recID field is shared by both steps: -1 means a new record, and after an insert it holds the
 * generated key. Setup has to run before the dialog is shown, because it supplies the employee id
 * that the insert uses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Repository;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;

namespace ima
{
    public class dlgEmplPrevName : dlgBase
    {
        private pTextBox t6;
        private pLabel pLabel1;
        private pTextBox t5;
        private pLabel pLabel2;
        private pTextBox t4;
        private pLabel pLabel4;
        private pTextBox t3;
        private pLabel pLabel3;
        private pTextBox t2;
        private pLabel pLabel8;
        /// <summary>
        /// A value of -1 marks a new record. Setup sets this field, and a successful insert
        /// replaces it with the new key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only the INSERT branch reads this, and it writes it as empl_id.
        /// </summary>
        int EmplID = 0;
        private System.ComponentModel.IContainer components = null;

        public dlgEmplPrevName()
        {
            InitializeComponent();
        }

        private void dlgEmplPrevName_Load(object sender, EventArgs e)
        {
            t3.Focus();
        }

        /// <summary>
        /// Returns -1 after logging the error and warning the user if the read fails. Otherwise it
        /// returns 0, including for a new record, where nothing is read.
        /// </summary>
        public int Setup(int id, int EmplID)
        {
            this.EmplID = EmplID;
            recID = id;
            if (recID != -1)
            {
                TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM emplpreviousname WHERE ID=" + recID.ToString(),
                    DBUtils.CustomCommandTimeOut_Lock);
                if (ds.BasePackage.Result != DBRequestResult.OK)
                {
                    FileUtils.WriteInLogIMA("Error reading emplpreviousname: " + ds.BasePackage.LogMessage);
                    DialogResult d = gf.pMessage("Грешка при четене на данните!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -1;
                }
                System.Data.DataRow r = ds.dataSet.Tables[0].Rows[0];
                Setup(r);
            }
            return 0;
        }

        /// <summary>
        /// Maps the columns to the boxes as pref1→t2, name1→t3, name2→t4, name3→t5 and name4→t6.
        /// btnOK_Click writes them back with the same mapping.
        /// </summary>
        void Setup(System.Data.DataRow r)
        {
            t2.Text = r["pref1"].ToString();
            t3.Text = r["name1"].ToString();
            t4.Text = r["name2"].ToString();
            t5.Text = r["name3"].ToString();
            t6.Text = r["name4"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both t3 and t4 must be non-blank after trimming, and focus goes to the first empty
            // one. For example, t3 "  " with t4 "X" focuses t3. Saved values keep their untrimmed
            // text.
            if (t3.Text.Trim() == "" || t4.Text.Trim() == "")
            {
                gf.pMessage("Въведете собствено име и фамилия!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                if (t3.Text.Trim() == "")
                    t3.Focus();
                else t4.Focus();
                return;
            }
            MySqlCommand c = null;
            if (recID != -1)
            {
                c = DBUtils.CommandUpdate();
                c.CommandText = "UPDATE emplpreviousname SET" +
                    " name4=?name4,name2=?name2,name1=?name1,name3=?name3,pref1=?pref1" +
                    " WHERE id=" + recID.ToString();
            }
            else
            {
                c = DBUtils.CommandInsert();
                c.CommandText = "INSERT INTO emplpreviousname (empl_id,person_id,name4" +
                    ",name2,name1,name3,pref1) VALUES (?empl_id,?person_id,?name4" +
                    ",?name2,?name1,?name3,?pref1)";
                // Owner keys are set only on insert, so an update leaves empl_id and person_id as
                // they are. person_id is the current user's ID.
                c.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("?empl_id", EmplID));
                c.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("?person_id", GV.gv.UserData.ID));
            }
            c.Parameters.Add(DBUtils.GetDBParamString("?pref1", t2.Text));
            c.Parameters.Add(DBUtils.GetDBParamString("?name1", t3.Text));
            c.Parameters.Add(DBUtils.GetDBParamString("?name2", t4.Text));
            c.Parameters.Add(DBUtils.GetDBParamString("?name3", t5.Text));
            c.Parameters.Add(DBUtils.GetDBParamString("?name4", t6.Text));
            // Lets a failed save restore recID, so a rolled-back insert does not leave a key for a
            // row that was never stored.
            int oldID = recID;
            try
            {
                TTransactionStruct tr = DBUtils.BeginTransaction();
                c.Transaction = DBUtils.dbTransaction;
                c.ExecuteNonQuery();
                // The new key is read before Commit, while still inside the same transaction.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("emplpreviousname", "ID");
                TBaseStruct r = DBUtils.Commit();
                // A nonzero commit result is turned into an exception so that it takes the same
                // rollback path.
                if (r.Result != 0) throw new Exception(r.LogMessage);
            }
            catch (Exception Ex)
            {
                TBaseStruct r = DBUtils.Rollback();
                recID = oldID;
                FileUtils.WriteInLogIMA("Error saving emplpreviousname: " + Ex.Message);
                // On failure the dialog stays open, and the error is only logged.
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

        /// <summary>
        /// t2 and t6 accept at most 5 characters and the other boxes 255. Tab order runs from t2
        /// through t6.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplPrevName));
            this.t6 = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.t5 = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.t4 = new pComponents.pTextBox();
            this.pLabel4 = new pComponents.pLabel();
            this.t3 = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.t2 = new pComponents.pTextBox();
            this.pLabel8 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 77);
            this.pPanel1.Size = new System.Drawing.Size(684, 36);
            this.pPanel1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(484, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Reload");
            this.imlGridMenu.Images.SetKeyName(1, "editprint");
            this.imlGridMenu.Images.SetKeyName(2, "KglobalPrintEnv_kvartaler_72x72.png");
            this.imlGridMenu.Images.SetKeyName(3, "pencil.ico");
            this.imlGridMenu.Images.SetKeyName(4, "Dialog_cancel.png");
            // 
            // t6
            // 
            this.t6.BackColor = System.Drawing.Color.White;
            this.t6.DefaultValue = double.NaN;
            this.t6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.t6.Location = new System.Drawing.Point(557, 39);
            this.t6.MaxLength = 5;
            this.t6.Name = "t6";
            this.t6.pColor = System.Drawing.Color.White;
            this.t6.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.t6.pNegativeColor = System.Drawing.Color.MistyRose;
            this.t6.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.t6.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.t6.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.t6.pText1 = "";
            this.t6.pText2 = "";
            this.t6.pText3 = "";
            this.t6.pType = TEditType.etText;
            this.t6.Size = new System.Drawing.Size(108, 22);
            this.t6.TabIndex = 4;
            this.t6.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(557, 20);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(108, 16);
            this.pLabel1.TabIndex = 6;
            this.pLabel1.Text = "Префикс";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // t5
            // 
            this.t5.BackColor = System.Drawing.Color.White;
            this.t5.DefaultValue = double.NaN;
            this.t5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.t5.Location = new System.Drawing.Point(410, 39);
            this.t5.MaxLength = 255;
            this.t5.Name = "t5";
            this.t5.pColor = System.Drawing.Color.White;
            this.t5.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.t5.pNegativeColor = System.Drawing.Color.MistyRose;
            this.t5.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.t5.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.t5.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.t5.pText1 = "";
            this.t5.pText2 = "";
            this.t5.pText3 = "";
            this.t5.pType = TEditType.etText;
            this.t5.Size = new System.Drawing.Size(141, 22);
            this.t5.TabIndex = 3;
            this.t5.Value = "";
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(410, 20);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(100, 17);
            this.pLabel2.TabIndex = 7;
            this.pLabel2.Text = "Презиме";
            this.pLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // t4
            // 
            this.t4.BackColor = System.Drawing.Color.White;
            this.t4.DefaultValue = double.NaN;
            this.t4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.t4.Location = new System.Drawing.Point(254, 39);
            this.t4.MaxLength = 255;
            this.t4.Name = "t4";
            this.t4.pColor = System.Drawing.Color.White;
            this.t4.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.t4.pNegativeColor = System.Drawing.Color.MistyRose;
            this.t4.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.t4.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.t4.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.t4.pText1 = "";
            this.t4.pText2 = "";
            this.t4.pText3 = "";
            this.t4.pType = TEditType.etText;
            this.t4.Size = new System.Drawing.Size(147, 22);
            this.t4.TabIndex = 2;
            this.t4.Value = "";
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(254, 20);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(106, 17);
            this.pLabel4.TabIndex = 8;
            this.pLabel4.Text = "Фамилия";
            this.pLabel4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // t3
            // 
            this.t3.BackColor = System.Drawing.Color.White;
            this.t3.DefaultValue = double.NaN;
            this.t3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.t3.Location = new System.Drawing.Point(84, 39);
            this.t3.MaxLength = 255;
            this.t3.Name = "t3";
            this.t3.pColor = System.Drawing.Color.White;
            this.t3.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.t3.pNegativeColor = System.Drawing.Color.MistyRose;
            this.t3.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.t3.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.t3.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.t3.pText1 = "";
            this.t3.pText2 = "";
            this.t3.pText3 = "";
            this.t3.pType = TEditType.etText;
            this.t3.Size = new System.Drawing.Size(157, 22);
            this.t3.TabIndex = 1;
            this.t3.Value = "";
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(84, 20);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(106, 17);
            this.pLabel3.TabIndex = 10;
            this.pLabel3.Text = "Собствено име";
            this.pLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // t2
            // 
            this.t2.BackColor = System.Drawing.Color.White;
            this.t2.DefaultValue = double.NaN;
            this.t2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.t2.Location = new System.Drawing.Point(21, 39);
            this.t2.MaxLength = 5;
            this.t2.Name = "t2";
            this.t2.pColor = System.Drawing.Color.White;
            this.t2.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.t2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.t2.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.t2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.t2.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.t2.pText1 = "";
            this.t2.pText2 = "";
            this.t2.pText3 = "";
            this.t2.pType = TEditType.etText;
            this.t2.Size = new System.Drawing.Size(57, 22);
            this.t2.TabIndex = 0;
            this.t2.Value = "";
            // 
            // pLabel8
            // 
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(21, 20);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(57, 17);
            this.pLabel8.TabIndex = 11;
            this.pLabel8.Text = "ЕГН";
            this.pLabel8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // dlgEmplPrevName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 113);
            this.ControlBox = true;
            this.Controls.Add(this.t6);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.t5);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.t4);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.t3);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.pLabel8);
            this.Name = "dlgEmplPrevName";
            this.Text = "Предишни имена";
            this.Load += new System.EventHandler(this.dlgEmplPrevName_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel8, 0);
            this.Controls.SetChildIndex(this.t2, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.t3, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.t4, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.t5, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.t6, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
