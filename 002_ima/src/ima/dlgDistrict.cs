/*
 * A dialog for entering or editing one district name belonging to a city. Setup stores the record
 * and city ids, checks the insert right and, for an existing record, fills the name box from the
 * database. The Load handler then sets the title and focuses the box. The OK handler requires a
 * non-blank name that is not a duplicate, then inserts or updates inside a transaction. The dialog
 * closes with OK only after a commit.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;

namespace ima
{
    public class dlgDistrict : Repository.dlgBase   
    {
        private pComponents.pTextBox       txtName;
        private pComponents.pLabel         lblName;
        
        /// <summary>
        /// The value -1 means a new record; after a successful insert this holds the key read back
        /// from the database. copyID is only passed to SetTitle here.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        public int cityID = -1;
        public dlgDistrict()
        {
            InitializeComponent();

        }

        private void dlgDistrict_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            txtName.Focus();
        }

       
        /// <summary>
        /// Returns -3 when the user lacks the insert right, -1 when loading fails or throws, and 0
        /// otherwise. The right checked is CanInsert even when an existing id is passed.
        /// </summary>
        public int Setup(int id, int CityID)
        {
            try
            {
                cityID = CityID;
                recID = id;
                // --- User rights checking.
                if (!Functions.GetRightValue(StringTable.Get(5222548), Functions.RightValues.CanInsert))
                {
                    DialogResult result = gf.pMessage("Nincs jogosultsága új kerület detektálására!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }


                // --- Record update.
                if (recID != -1)
                {
                    TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5224701) + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (dataSet.BasePackage.Result != 0)
                    {
                        return -1;
                    }

                    DataRow row = dataSet.dataSet.Tables[0].Rows[0];
                    // Only the name column is copied into the form; cityID comes from the
                    // parameter, not from the row.
                    LoadRecord(row);
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                FileUtils.WriteInLogIMA(StringTable.Get(5224833) + ex.Message);
                return -1;

            }
        }

        private void LoadRecord(DataRow row)
        {
            txtName.Text             = row[StringTable.Get(1539122)].ToString();
        }
        
        private void btnOK_Click(object sender, EventArgs e)
        {  
            // --- Inputs checking.
            if (txtName.Text.Trim() == "")        {   
                DialogResult result = gf.pMessage(StringTable.Get(5224872), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtName.Focus();   return;
            }

            // --- Duplicated record checking.
            if (Functions.CheckDuplicateRecords(StringTable.Get(5224213), StringTable.Get(1489824), StringTable.Get(1539122), txtName.Text,false, recID))
            {
                // recID is passed so that, when editing, the record does not count as its own
                // duplicate; on a hit the dialog stays open for correction.
                txtName.Focus();
                return;
            }


            // --- Save district
            DbCommand dbCommand = null;
            if (recID != -1)    dbCommand = DatabaseUtils.DBUtils.CommandUpdate();
            else                dbCommand = DatabaseUtils.DBUtils.CommandInsert();
            
            if (recID != -1)    dbCommand.CommandText = StringTable.Get(5224929) + recID.ToString();
            else                dbCommand.CommandText = StringTable.Get(5225209);
            
            dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(1490041), txtName.Text));
            // A cityID of -1 is written as a database null rather than as the number -1.
            if (cityID != -1)   dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(1490070), cityID));
            else                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(1490070), DBNull.Value));
            TBaseStruct baseStruct;
            try
            {
                DatabaseUtils.DBUtils.BeginTransaction();
                // Binding the command to the shared transaction lets the key lookup and the commit
                // below cover the same write.
                dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int result = dbCommand.ExecuteNonQuery();

                // --- New record PK.
                if (recID == -1)
                {
                    // The new key is read after the insert but before the commit, so a failure
                    // here rolls the insert back too.
                    recID = DatabaseUtils.DBUtils.ReturnPK(StringTable.Get(5224213), StringTable.Get(1489824));
                }


                DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // After a rollback the dialog stays open and DialogResult is left unchanged, so
                // the caller sees no success.
                baseStruct = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(StringTable.Get(5225401) + ex.Message);
                return;
            }

            // Reached only after a commit; setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
        
        // --- Privates ---------------------------------------------------------
        private System.ComponentModel.IContainer components = null;       // --- Required designer variable.
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))        {            components.Dispose();        }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the name box accepts at most 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgDistrict));
            this.txtName = new pComponents.pTextBox();
            this.lblName = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 67);
            this.pPanel1.Size = new System.Drawing.Size(353, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(143, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "projekteszkoz.png");
            this.imlGridMenu.Images.SetKeyName(1, "wrench.png");
            this.imlGridMenu.Images.SetKeyName(2, "PsyFi-Designs-Fine-Script-http-url.png");
            this.imlGridMenu.Images.SetKeyName(3, "Badge-F-icon.png");
            this.imlGridMenu.Images.SetKeyName(4, "Status-view-pim-tasks-icon.png");
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.Location = new System.Drawing.Point(12, 29);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(328, 22);
            this.txtName.TabIndex = 17;
            this.txtName.Value = "";
            // 
            // lblName
            // 
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(12, 9);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(145, 17);
            this.lblName.TabIndex = 18;
            this.lblName.Text = "Név";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // dlgDistrict
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 103);
            this.ControlBox = true;
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Name = "dlgDistrict";
            this.Text = "Név";
            this.Load += new System.EventHandler(this.dlgDistrict_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
   }
}
