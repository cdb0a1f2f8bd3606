/*
 * Edits the remarks text of hotelevent_itemgroup rows in a small dialog. The caller runs Setup
 * first, which stores the record id and item-group id and, for an existing record, loads its
 * remarks into the text box. Clicking OK writes the text back inside one transaction: an update by
 * lib_id when a record id was given, otherwise a batch that updates and inserts type_id 1 rows for
 * the item across hotel events. recID is public, so the caller can read the key it holds after an
 * insert.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Utils.Definitions;
using System.Data.Common;
using System.Linq;

namespace ima.HotelEvents
{
    public class dlgItemGroupHotelRemarks : Repository.dlgBase
    {

        private pComponents.pTextBox pTextBox1;
        private pComponents.pLabel pLabel3;
        /// <summary>
        /// -1 means no existing record; it picks the insert branch in the OK handler and skips
        /// loading in Setup, and after a successful insert it holds the value ReturnPK returned.
        /// </summary>
        public int recID = -1;
        private int ig_id = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgItemGroupHotelRemarks()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Returns 0 on success and -1 on a failed query or any exception; with recid -1 nothing is
        /// read and the box keeps its designer value of an empty string. If lib_id matches no row,
        /// Rows[0] throws, and the catch logs it, rolls back and returns -1.
        /// </summary>
        public int Setup(int recid, int ig_id)
        {
            this.recID = recid;
            this.ig_id = ig_id;
            try
            {
                if (recID == -1)
                {
                }
                else
                {
                    TDataSetStruct tDataSetStruct = DatabaseUtils.DBUtils.GetDataSet(string.Format("select remarks from hotelevent_itemgroup where lib_id = {0}", recID.ToString()), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (tDataSetStruct.BasePackage.Result != 0)
                    {
                        return -1;
                    }
                    DataRow tDataRow = tDataSetStruct.dataSet.Tables[0].Rows[0];
                    SetData(tDataRow);
                }
                return 0;
            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA("Error:DlgItemGroupHotelRemarks:SetUp:" + exc.Message);
                DatabaseUtils.DBUtils.Rollback();
                return -1;
            }

        }

        private void SetData(DataRow rw)
        {
            pTextBox1.Text = rw["remarks"].ToString();
        }


        private void BDoBtnOkClick(object Sender, EventArgs e)
        {
               MySqlCommand cmd = null;

                if (recID != -1)
                {
                    cmd = DatabaseUtils.DBUtils.CommandUpdate();
                    // The existing record's remarks are replaced outright, matched by lib_id.
                    cmd.CommandText = "update hotelevent_itemgroup set remarks=?remarks where lib_id = " + recID.ToString();
                }
                else
                {
                        cmd = DatabaseUtils.DBUtils.CommandInsert();
                        // Two statements run in one command: the update sets this text on the
                        // existing rows its where clause matches, then the insert adds a type_id 1
                        // row for this item to every hotel_event that has none, with the price
                        // taken from the first type_id 1 row whose remarks are null.
                        cmd.CommandText = @"update hotelevent_itemgroup set remarks=?remarks where remarks is null or trim(remarks)='' and type_id=1 and item_id=?item_id;
                                            INSERT INTO hotelevent_itemgroup (hotelevent_id,item_id,price,type_id,remarks) select ie.id, ?item_id, (select price from hotelevent_itemgroup where type_id=1 and remarks is null limit 1) ,1 ,?remarks from hotel_event ie where ie.id not in (select hotelevent_id from hotelevent_itemgroup where type_id=1 and item_id=?item_id)";
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("item_id", ig_id));
                    
                 }

                 // Added after the branch because both SQL texts use ?remarks.
                 cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("remarks", pTextBox1.Text));

                 try
                 {
                     // The command is bound to the shared transaction only after it begins, so
                     // ExecuteNonQuery, ReturnPK and Commit all run against that same transaction.
                     TTransactionStruct tts = DatabaseUtils.DBUtils.BeginTransaction();
                     cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                     int i = cmd.ExecuteNonQuery();

                     if (recID == -1)
                         recID = DatabaseUtils.DBUtils.ReturnPK("hotelevent_itemgroup", "lib_id");

                     DatabaseUtils.DBUtils.Commit();
                     // Cleared only once the commit has gone through; on an exception, control
                     // jumps to the rollback and this flag keeps its earlier value.
                     DelRecOnExit = false;
                 }
                 catch (Exception e1)
                 {
                     TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
                     FileUtils.WriteInLogIMA("ErrorDlgItemGroupHotelRemarks:BDoBtnOkClick:" + e1.Message);
                 }

                 DialogResult = DialogResult.OK;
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
        #endregion Dispose

        #region Windows Form Designer generated code


        /// <summary>
        /// Wires btnOK to BDoBtnOkClick, the only path in this dialog that saves.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.HotelEvents.dlgItemGroupHotelRemarks));
            this.pTextBox1 = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 64);
            this.pPanel1.Size = new System.Drawing.Size(777, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // BtnOk
            // 
            this.btnOK.Click += new System.EventHandler(this.BDoBtnOkClick);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(577, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "Add.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "Edit.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "Delete.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "Refresh.bmp");
            // 
            // pTextBox1
            // 
            this.pTextBox1.BackColor = System.Drawing.Color.White;
            this.pTextBox1.DefaultValue = double.NaN;
            this.pTextBox1.Font = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox1.Location = new System.Drawing.Point(12, 31);
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.pColor = System.Drawing.Color.White;
            this.pTextBox1.pFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox1.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox1.pText1 = "";
            this.pTextBox1.pText2 = "";
            this.pTextBox1.pText3 = "";
            this.pTextBox1.pType = TEditType.etText;
            this.pTextBox1.Size = new System.Drawing.Size(750, 22);
            this.pTextBox1.TabIndex = 0;
            this.pTextBox1.Value = "";
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 13);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(121, 19);
            this.pLabel3.TabIndex = 177;
            this.pLabel3.Text = "Παρατηρήσεις∙";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // Hotel_remarks_modaladd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 100);
            this.ControlBox = true;
            this.Controls.Add(this.pTextBox1);
            this.Controls.Add(this.pLabel3);
            this.Name = "Hotel_remarks_modaladd";
            this.Text = "Hotel_remarks_modaladd";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pTextBox1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       
        #endregion Windows Form Designer generated code

    }
}
