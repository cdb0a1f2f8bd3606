/*
 * Edits or creates one empl_medevents row, which holds two text fields and two int dates. Setup
 * with id -1 starts an empty form for a new row; any other id loads that row into the controls. On
 * OK, the dialog builds either an UPDATE or an INSERT command, adds the parameters both share, and
 * runs it inside a DBUtils transaction. After an insert it stores the new key in recID.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.ComponentModel;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pCommon;
using Repository;

namespace ima
{
    public class dlgMedicalVisits : dlgBase
    {
        private pComponents.pLabel lblText1;
        private pComponents.pTextBox txtText1;
        private pComponents.pLabel lblText2;
        private pComponents.pTextBox txtText2;
        private pComponents.pLabel lblDate1;
        private pComponents.pLabel lblDate2;
        private pComponents.pSpecialDateTimePicker pdtpDate1;
        private pComponents.pSpecialDateTimePicker pdtpDate2;

        /// <summary>
        /// -1 means a new record; after a successful insert it holds the generated key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Used only by the INSERT branch; an UPDATE leaves the row's employee unchanged.
        /// </summary>
        public int emplID = -1;
        private IContainer components = null;
        public dlgMedicalVisits()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns 0 when the form is ready and -1 when the query reports a non-zero result or an
        /// exception is logged. For example, Setup(-1, 7) returns 0 without touching the database.
        /// </summary>
        public int Setup(int id, int EmplID)
        {
            try
            {
                recID = id;
                emplID = EmplID;

                if (recID == -1)
                    return 0;  // NEW
                else
                {
                    TDataSetStruct DSet = DBUtils.GetDataSet("SELECT text1,text2,date1,date2 FROM empl_medevents WHERE ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (DSet.BasePackage.Result != 0) return -1;
                    // If no row matches the id, Rows[0] throws, and the catch below turns that
                    // into -1.
                    DataRow RW = DSet.dataSet.Tables[0].Rows[0];
                    FillFormFromRow(RW);
                }
                return 0;
            }
            catch (Exception E)
            {
                FileUtils.WriteInLogIMA("Error in ReadAll:" + E.Message);
                return -1;
            }

        }
        private void FillFormFromRow(DataRow RW)
        {
            txtText1.Text = RW["text1"].ToString();
            txtText2.Text = RW["text2"].ToString();            
            // The -1 fallback is the same value the pickers start with in InitializeComponent.
            pdtpDate1.Value =FinFunc.GetObjValInt( RW["date1"],-1);
            pdtpDate2.Value = FinFunc.GetObjValInt(RW["date2"], -1);
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            DbCommand CMD = null;
            if (recID != -1)
            {
                // On update, the current user and the time of the edit are recorded, while
                // worker_cid and empl_id stay unchanged.
                CMD = DBUtils.CommandUpdate();
                CMD.CommandText = string.Format("UPDATE empl_medevents SET text1=@text1,text2=@text2,date1=@date1,date2=@date2,worker_edit_cid = @worker_edit_cid,timestamp_edit = now() WHERE id=" + recID.ToString() + "");
                CMD.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@worker_edit_cid", GV.gv.UserData.ID));
            }

            else
            {
                CMD = DBUtils.CommandInsert();
                CMD.CommandText = string.Format("INSERT INTO empl_medevents (worker_cid,empl_id,text1,text2,date1,date2) "+
                    "value(@worker_cid,@empl_id,@text1,@text2,@date1,@date2)");

                CMD.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@worker_cid", GV.gv.UserData.ID));
                CMD.Parameters.Add(DBUtils.GetDBParamInt32("@empl_id", emplID));
            }
                // These parameters are added after the branch so that both the UPDATE and the
                // INSERT get them.
                CMD.Parameters.Add(DBUtils.GetDBParamString("@text1", txtText1.Text));
                CMD.Parameters.Add(DBUtils.GetDBParamString("@text2", txtText2.Text));
                CMD.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@date1", pdtpDate1.Value));
                CMD.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@date2", pdtpDate2.Value));
            

            try
            {
                TTransactionStruct Trans = DBUtils.BeginTransaction();
                // Must follow BeginTransaction, because it binds the command to the transaction
                // just opened.
                CMD.Transaction = DBUtils.dbTransaction;
                CMD.ExecuteNonQuery();

                if (recID == -1)
                    recID = DBUtils.ReturnPK("empl_medevents", "ID");
                TBaseStruct baseStruct = DBUtils.Commit();

             
            }
            catch (Exception E)
            {
                // Any failure rolls back and only logs the error; the user sees no message.
                TBaseStruct baseStruct = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error in save data: " + E.Message);
            }      



            // This is reached after both the commit path and the rollback path.
            DialogResult = DialogResult.OK;

        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgMedicalVisits));
            this.lblText1 = new pComponents.pLabel();
            this.txtText1 = new pComponents.pTextBox();
            this.lblText2 = new pComponents.pLabel();
            this.txtText2 = new pComponents.pTextBox();
            this.lblDate1 = new pComponents.pLabel();
            this.lblDate2 = new pComponents.pLabel();
            this.pdtpDate1 = new pComponents.pSpecialDateTimePicker();
            this.pdtpDate2 = new pComponents.pSpecialDateTimePicker();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 176);
            this.pPanel1.Size = new System.Drawing.Size(500, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(300, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "page_copy.png");
            this.imlGridMenu.Images.SetKeyName(1, "find.png");
            this.imlGridMenu.Images.SetKeyName(2, "pdf.png");
            this.imlGridMenu.Images.SetKeyName(3, "printer_empty.png");
            this.imlGridMenu.Images.SetKeyName(4, "map.png");
            // 
            // lblText1
            // 
            this.lblText1.Int1 = 0;
            this.lblText1.Location = new System.Drawing.Point(12, 67);
            this.lblText1.Name = "lblText1";
            this.lblText1.pText1 = "";
            this.lblText1.pText2 = "";
            this.lblText1.pText3 = "";
            this.lblText1.Size = new System.Drawing.Size(283, 18);
            this.lblText1.TabIndex = 9;
            this.lblText1.Text = "text1";
            this.lblText1.UseCompatibleTextRendering = true;
            // 
            // txtText1
            // 
            this.txtText1.BackColor = System.Drawing.Color.White;
            this.txtText1.DefaultValue = double.NaN;
            this.txtText1.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtText1.Location = new System.Drawing.Point(12, 88);
            this.txtText1.MaxLength = 50;
            this.txtText1.Name = "txtNote";
            this.txtText1.pColor = System.Drawing.Color.White;
            this.txtText1.pFont = new System.Drawing.Font("Calibri", 9F);
            this.txtText1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtText1.pNegativeFont = new System.Drawing.Font("Calibri", 9F);
            this.txtText1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtText1.pReadOnlyFont = new System.Drawing.Font("Calibri", 9F);
            this.txtText1.pText1 = "";
            this.txtText1.pText2 = "";
            this.txtText1.pText3 = "";
            this.txtText1.pType = TEditType.etText;
            this.txtText1.Size = new System.Drawing.Size(477, 22);
            this.txtText1.TabIndex = 2;
            this.txtText1.Value = "";

            // 
            // lblText2
            // 
            this.lblText2.Int1 = 0;
            this.lblText2.Location = new System.Drawing.Point(12, 119);
            this.lblText2.Name = "lblText2";
            this.lblText2.pText1 = "";
            this.lblText2.pText2 = "";
            this.lblText2.pText3 = "";
            this.lblText2.Size = new System.Drawing.Size(476, 18);
            this.lblText2.TabIndex = 11;
            this.lblText2.Text = "text2";
            this.lblText2.UseCompatibleTextRendering = true;
            // 
            // txtText2
            // 
            this.txtText2.BackColor = System.Drawing.Color.White;
            this.txtText2.DefaultValue = double.NaN;
            this.txtText2.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtText2.Location = new System.Drawing.Point(12, 140);
            this.txtText2.MaxLength = 50;
            this.txtText2.Name = "txtText2";
            this.txtText2.pColor = System.Drawing.Color.White;
            this.txtText2.pFont = new System.Drawing.Font("Calibri", 9F);
            this.txtText2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtText2.pNegativeFont = new System.Drawing.Font("Calibri", 9F);
            this.txtText2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtText2.pReadOnlyFont = new System.Drawing.Font("Calibri", 9F);
            this.txtText2.pText1 = "";
            this.txtText2.pText2 = "";
            this.txtText2.pText3 = "";
            this.txtText2.pType = TEditType.etText;
            this.txtText2.Size = new System.Drawing.Size(477, 22);
            this.txtText2.TabIndex = 3;
            this.txtText2.Value = "";

            // 
            // lblDate1
            // 
            this.lblDate1.Int1 = 0;
            this.lblDate1.Location = new System.Drawing.Point(12, 9);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.pText1 = "";
            this.lblDate1.pText2 = "";
            this.lblDate1.pText3 = "";
            this.lblDate1.Size = new System.Drawing.Size(101, 18);
            this.lblDate1.TabIndex = 12;
            this.lblDate1.Text = "date1";
            this.lblDate1.UseCompatibleTextRendering = true;
            // 
            // lblDate2
            // 
            this.lblDate2.Int1 = 0;
            this.lblDate2.Location = new System.Drawing.Point(176, 9);
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.pText1 = "";
            this.lblDate2.pText2 = "";
            this.lblDate2.pText3 = "";
            this.lblDate2.Size = new System.Drawing.Size(101, 18);
            this.lblDate2.TabIndex = 13;
            this.lblDate2.Text = "date2";
            this.lblDate2.UseCompatibleTextRendering = true;
            // 
            // pdtpDate1
            // 
            this.pdtpDate1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pdtpDate1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pdtpDate1.Location = new System.Drawing.Point(12, 30);
            this.pdtpDate1.Name = "pdtpDate1";
            this.pdtpDate1.Size = new System.Drawing.Size(119, 22);
            this.pdtpDate1.TabIndex = 0;
            this.pdtpDate1.UseShortTimeFormat = false;
            this.pdtpDate1.Value = -1;
     
            // 
            // pdtpDate2
            // 
            this.pdtpDate2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pdtpDate2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pdtpDate2.Location = new System.Drawing.Point(176, 30);
            this.pdtpDate2.Name = "pdtpDate2";
            this.pdtpDate2.Size = new System.Drawing.Size(119, 22);
            this.pdtpDate2.TabIndex = 1;
            this.pdtpDate2.UseShortTimeFormat = false;
            this.pdtpDate2.Value = -1;
      
            // 
            // dlgMedicalVisits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 212);
            this.ControlBox = true;
            this.Controls.Add(this.pdtpDate2);
            this.Controls.Add(this.pdtpDate1);
            this.Controls.Add(this.lblDate2);
            this.Controls.Add(this.lblDate1);
            this.Controls.Add(this.lblText2);
            this.Controls.Add(this.txtText2);
            this.Controls.Add(this.lblText1);
            this.Controls.Add(this.txtText1);
            this.Name = "dlgMedicalVisits";
            this.Text = "disease/infection_history";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtText1, 0);
            this.Controls.SetChildIndex(this.lblText1, 0);
            this.Controls.SetChildIndex(this.txtText2, 0);
            this.Controls.SetChildIndex(this.lblText2, 0);
            this.Controls.SetChildIndex(this.lblDate1, 0);
            this.Controls.SetChildIndex(this.lblDate2, 0);
            this.Controls.SetChildIndex(this.pdtpDate1, 0);
            this.Controls.SetChildIndex(this.pdtpDate2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }



}
