/*
 * Edits one deadline row of a contract in the contractdeadlines table, where recID -1 means a new
 * row. Setup loads an existing row into the controls. The OK handler rejects an empty description,
 * then runs a duplicate check limited to the same contract. It then builds an update or an insert
 * command and runs it in a transaction, so a new row's key lands in recID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using pComponents;
using System.Windows.Forms;
using Repository;
using Utils;
using DatabaseUtils;
using System.Data.Common;
using System.Data;

namespace ima
{
    public class dlgContractDeadLine : dlgBase
    {
        private pLabel label1;
        private pLabel label2;
        private pTextBox tbDescription;
        private pSpecialDateTimePicker dtpDate;
        public int recID = -1;
        public int copyID = -1;
        public int contractID = -1;

        private IContainer components = null;

        public dlgContractDeadLine()
        {
            InitializeComponent();
        }

        private void dlgContractDeadLine_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            tbDescription.Focus();
        }

        /// <summary>
        /// Returns 0 on success and -1 on a failed query or any exception, which is logged. If the
        /// ID matches no row, Rows[0] throws, so that case also ends in -1.
        /// </summary>
        public int Setup(int id,int ContractID)
        {
            try
            {
                recID = id;
                contractID = ContractID;
                if (recID != -1)
                {
                    Utils.Definitions.TDataSetStruct s = new Utils.Definitions.TDataSetStruct();
                    s = DBUtils.GetDataSet("select * from contractdeadlines where ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (s.BasePackage.Result != 0) return -1;
                    DataRow dr = s.dataSet.Tables[0].Rows[0];
                    FillData(dr);
                }
                return 0;
            }
            catch (Exception idde)
            {
                FileUtils.WriteInLogIMA("dlgContractDeadLine/Setup. Exception: " + idde.Message);
                return -1;
            }
        }

        /// <summary>
        /// A null Date leaves the picker at its designer value of -1. Otherwise the stored value is
        /// converted to the picker's integer form.
        /// </summary>
        private void FillData(DataRow dr)
        {
            tbDescription.Text = dr["Description"].ToString();
            if (dr["Date"] != DBNull.Value)
                dtpDate.Value = Convert.ToInt32(dr["Date"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trim makes whitespace-only text count as empty, so " " is rejected.
            if (tbDescription.Text.Trim() == "")
            {
                gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbDescription.Focus();
                return;
            }
            // The extra AND clause restricts the duplicate check to rows of the same contract.
            // When it reports a duplicate, the handler only refocuses the description and the
            // dialog stays open.
            bool res = Functions.CheckDuplicateRecords("contractdeadlines", "ID", "Description", tbDescription.Text, false, recID, " AND contractdeadlines.contractid=" + contractID.ToString());
            if (res)
            {
                tbDescription.Focus();
                return;
            }

            DbCommand command = null;
            // An update changes only description and date and leaves contractid as it is. Only an
            // insert binds @contractid.
            if (recID != -1)
            {
                command = DBUtils.CommandUpdate();
                command.CommandText = @"update contractdeadlines set
                                        description=@description,
                                        date=@date
                                        where id=" + recID.ToString();
            }
            else
            {
                command = DBUtils.CommandInsert();
                command.CommandText = @"insert into contractdeadlines(
                                        contractid,
                                        description,
                                        date
                                        )values(
                                        @contractid,
                                        @description,
                                        @date
                                        );";
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@contractid", contractID));
            }
            command.Parameters.Add(DBUtils.GetDBParamString("@description", tbDescription.Text));
            command.Parameters.Add(DBUtils.GetDBParamDate("@date", dtpDate.Value));
            // The key is saved so a failed insert can restore -1. A later OK then inserts again
            // instead of updating a row that was never committed.
            int prevRecID = recID;
            try
            {
                DBUtils.BeginTransaction();
                command.Transaction = DBUtils.dbTransaction;
                int ret = command.ExecuteNonQuery();
                // The new key is read inside the same transaction as the insert, before Commit.
                if (recID == -1) recID = DBUtils.ReturnPK("contractdeadlines", "ID");
                DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception dde)
            {
                // On failure the transaction is rolled back and logged, the error is shown
                // and the dialog stays open.
                Utils.Definitions.TBaseStruct b = DBUtils.Rollback();
                // Restores -1 when a new row's key was fetched before the failure. For an existing
                // row the ID is unchanged.
                recID = prevRecID;
                FileUtils.WriteInLogIMA("dlgContractDeadLine/btnOK_Click. Exception: " + dde.Message);
                gf.pMessage(dde.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                return;
            }

            // Reached only after a successful commit, which closes the dialog with OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContractDeadLine));
            this.label1 = new pComponents.pLabel();
            this.label2 = new pComponents.pLabel();
            this.tbDescription = new pComponents.pTextBox();
            this.dtpDate = new pComponents.pSpecialDateTimePicker();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 60);
            this.pPanel1.Size = new System.Drawing.Size(394, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(194, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "hskapsni186.ico");
            this.imlGridMenu.Images.SetKeyName(1, "autoopen.ico");
            this.imlGridMenu.Images.SetKeyName(2, "properties.ico");
            this.imlGridMenu.Images.SetKeyName(3, "icon-trash.gif");
            this.imlGridMenu.Images.SetKeyName(4, "Untitled-48.png");
            // 
            // label1
            // 
            this.label1.Int1 = 0;
            this.label1.Location = new System.Drawing.Point(281, 9);
            this.label1.Name = "label1";
            this.label1.pText1 = "";
            this.label1.pText2 = "";
            this.label1.pText3 = "";
            this.label1.Size = new System.Drawing.Size(160, 16);
            this.label1.TabIndex = 119;
            this.label1.Text = "Дата";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.Int1 = 0;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.pText1 = "";
            this.label2.pText2 = "";
            this.label2.pText3 = "";
            this.label2.Size = new System.Drawing.Size(160, 16);
            this.label2.TabIndex = 120;
            this.label2.Text = "Описание";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // tbDescription
            // 
            this.tbDescription.BackColor = System.Drawing.Color.White;
            this.tbDescription.DefaultValue = double.NaN;
            this.tbDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDescription.Location = new System.Drawing.Point(12, 28);
            this.tbDescription.MaxLength = 255;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.pAllowNegative = false;
            this.tbDescription.pColor = System.Drawing.Color.White;
            this.tbDescription.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDescription.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDescription.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDescription.pText1 = "";
            this.tbDescription.pText2 = "";
            this.tbDescription.pText3 = "";
            this.tbDescription.pType = TEditType.etText;
            this.tbDescription.Size = new System.Drawing.Size(263, 22);
            this.tbDescription.TabIndex = 0;
            this.tbDescription.Value = "";
            // 
            // dtpDate
            // 
            this.dtpDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDate.Location = new System.Drawing.Point(281, 28);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(96, 22);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.UseShortTimeFormat = false;
            this.dtpDate.Value = -1;
            // 
            // dlgContractDeadLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 96);
            this.ControlBox = true;
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbDescription);
            this.Name = "dlgContractDeadLine";
            this.Text = "Срок действия договора";
            this.Load += new System.EventHandler(this.dlgContractDeadLine_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tbDescription, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
