/*
 * Edits one row of the citizenship table, a name and a flag, in a modal dialog. The caller calls
 * Setup first, which checks the insert right and, for an existing key, loads the row into the
 * form. The Load handler then titles the dialog from recID and copyID. The OK button validates the
 * name, builds an UPDATE or an INSERT, and runs it in a transaction. It sets DialogResult to OK
 * only on success, leaving recID holding the saved row's key.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Defs;
using pComponents;
using Utils;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// IMA.Állampolgárság
    /// </summary>
    public class dlgCitizenship : Repository.dlgBase
    {
        #region Constructor and Designer support

        private IContainer components = null;
        pCheckBox cb_Present;
        /// <summary>
        /// -1 means a new record, so recID picks between INSERT and UPDATE when saving; after a
        /// successful insert it holds the new key.
        /// </summary>
        public int recID = -1,
                   copyID = -1;
        pTextBox txt_Name;
        pLabel pLabel1;

        /// <summary>
        /// Default constructor
        /// </summary>
        public dlgCitizenship()
        {
            InitializeComponent();
        }

        private void dlgCitizenship_Load(object sender, System.EventArgs e)
        {
            // Runs after Setup has set recID, so the title reflects whether the dialog edits or
            // adds a record.
            SetTitle(recID, copyID);
            txt_Name.Focus();

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Setup(int id)
        {
            try
            {
                recID = id;
               
                // The insert right is checked for every call, including edits of an existing id;
                // without it the method returns -3 before loading anything.
                if (!Functions.GetRightValue("4046", Functions.RightValues.CanInsert))
                {
                    gf.pMessage("Нет прав добавить новый.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return -3;
                }



                if (id != -1)
                {
                    // An id with no matching row makes Rows[0] throw, which the catch turns into
                    // -1, the same code as a failed query.
                    Definitions.TDataSetStruct ts = DBUtils.GetDataSet(@"SELECT gt.*, gp.gpnt_name FROM citizenship gt LEFT JOIN genpurposetype gp ON ( gt.citi_gpnt_id = gp.gpnt_id ) WHERE citi_id=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (ts.BasePackage.Result == 0)
                    {

                        // adatok betöltése
                        DataRow drNS = ts.dataSet.Tables[0].Rows[0];

                        Fill_Form(drNS);
                    }
                    else return -1;
                }

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgGeneralPT.Setup() : " + ex.Message);
                return -1;
            }
        }

        private void Fill_Form(DataRow dr_NS)
        {
            this.txt_Name.Text = dr_NS["citi_name"].ToString();
            // Checked only when the stored flag's text equals GV.gv.TrueText; any other value,
            // including an empty one, leaves it cleared.
            this.cb_Present.Checked = dr_NS["citi_flag"].ToString() == GV.gv.TrueText;

        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name returns without setting DialogResult, so the dialog
            // stays open for correction.
            if (txt_Name.Text.Trim() == "")
            {
                gf.pMessage(@"Название akkljhg", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_Name.Focus();
                return;
            }

            bool checkname = Functions.CheckDuplicateRecords("citizenship", "citi_id", "citi_name", txt_Name.Text, true, recID);
            if (checkname)
            {
                txt_Name.Focus();
                return;
            }

            DbCommand cmd = null;
            // Both statements use positional "?" markers, so the parameters below must be added in
            // column order, flag first and then name.
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = @"UPDATE citizenship SET citi_flag=?, citi_name=? WHERE citi_id=" + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = @"INSERT INTO citizenship (citi_flag,  citi_name) VALUES (?, ?)";
                    
            }


                cmd.Parameters.Add(DBUtils.GetDBParamBool("@flag", cb_Present.Checked));

                cmd.Parameters.Add(DBUtils.GetDBParamString("@name", txt_Name.Text));

          

            int oldID = recID;
            try
            {
                Definitions.TTransactionStruct ts = DBUtils.BeginTransaction();
                cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int count = cmd.ExecuteNonQuery();
                // The new key is read before Commit, while the insert's transaction is still open.
                if (recID == -1) recID = DBUtils.ReturnPK("citizenship", "citi_id");
                Definitions.TBaseStruct st = DBUtils.Commit();

            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                // Restores -1 after a failed insert, so pressing OK again inserts rather than
                // updating a row that was never committed.
                recID = oldID;
                FileUtils.WriteInLogIMA("Перечень разделов/подразделов транспорта obMainTree" + ex.Message);
                return;
            }
            this.DialogResult = DialogResult.OK;
            

        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer support
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgCitizenship));
            this.cb_Present = new pCheckBox();
            this.txt_Name = new pTextBox();
            this.pLabel1 = new pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 65);
            this.pPanel1.Size = new System.Drawing.Size(475, 36);
            // 
            // butOK
            // 
            this.btnOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(265, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "action_locks.png");
            this.imlGridMenu.Images.SetKeyName(1, "add.png");
            this.imlGridMenu.Images.SetKeyName(2, "modify.png");
            this.imlGridMenu.Images.SetKeyName(3, "delete.png");
            this.imlGridMenu.Images.SetKeyName(4, "preview.png");
            // 
            // cb_Present
            // 
            this.cb_Present.Location = new System.Drawing.Point(295, 28);
            this.cb_Present.Name = "cb_Present";
            this.cb_Present.Size = new System.Drawing.Size(171, 24);
            this.cb_Present.TabIndex = 13;
            this.cb_Present.Text = "citi_flag";
            this.cb_Present.UseVisualStyleBackColor = true;
            // 
            // txt_Name
            // 
            this.txt_Name.BackColor = System.Drawing.Color.White;
            this.txt_Name.DefaultValue = double.NaN;
            this.txt_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_Name.Location = new System.Drawing.Point(12, 29);
            this.txt_Name.MaxLength = 20;
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.pColor = System.Drawing.Color.White;
            this.txt_Name.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_Name.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_Name.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_Name.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txt_Name.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_Name.pText1 = "";
            this.txt_Name.pText2 = "";
            this.txt_Name.pText3 = "";
            this.txt_Name.pType = TEditType.etText;
            this.txt_Name.Size = new System.Drawing.Size(277, 22);
            this.txt_Name.TabIndex = 12;
            this.txt_Name.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(169, 17);
            this.pLabel1.TabIndex = 14;
            this.pLabel1.Text = "citi_name";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgCitizenship
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 101);
            this.ControlBox = true;
            this.Controls.Add(this.cb_Present);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgCitizenship";
            this.Text = "citizenship";
            this.Load += new System.EventHandler(this.dlgCitizenship_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.txt_Name, 0);
            this.Controls.SetChildIndex(this.cb_Present, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
