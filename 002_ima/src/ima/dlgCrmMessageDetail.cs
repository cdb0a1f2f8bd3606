/*
 * Collects a reply text for a message and stores it as an answer row. The caller runs Setup first
 * to pass the message ID and record ID and to check the insert right: it returns 0 when allowed,
 * -3 without the right and -1 on an exception. On load, the title is built from recID and copyID
 * and the text box gets focus. On OK, a non-blank reply is inserted into t_Crm_MessageAnswer, and
 * a row pointing at it is added to t_Crm_MessageMap in the same transaction.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;

using DatabaseUtils;
using Utils;
using Utils.Definitions;
using Microsoft.VisualBasic;

namespace ima
{
    public class dlgCrmMessageDetail : Repository.dlgBase
    {
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox pTextBoxMessage;

        /// <summary>
        /// ID záznamu
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// ID kopie
        /// </summary>
        public int copyID = -1;
        public int MessageID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgCrmMessageDetail() {
            InitializeComponent();
        }

        /// <summary>
        /// Načtení okna a nastavení popisku dle předaných hodnot "recID", "copyID" a získaných hodnot
        /// </summary>
        private void dlgCrmMessageDetail_Load(object sender, EventArgs e) {
            SetTitle(recID, copyID);
            pTextBoxMessage.Focus();
        }
        
        /// <summary>
        /// metoda používaná k předání hodnot před zobrazením okna dialogu - např. ID záznamu
        /// </summary>
        /// <param name="id">ID předaného záznamu</param>
        public int Setup(int messageID, int id) {
            try
            {
                recID = id;
                MessageID = messageID;

                // The right is checked against tableCooperationAccidentMessage. A refusal returns
                // -3, which is distinct from the -1 used for an exception, so the caller can tell
                // a missing right from a failure.
                if (!Functions.GetRightValue("tableCooperationAccidentMessage", Functions.RightValues.CanInsert))
                {
                    gf.pMessage("Varování: Uživatel nemá právo pro vkládání dat",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }

                return 0;
            }
            catch (Exception efs)
            {
                TBaseStruct bsw = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgCrmMessageDetail: Setup: Chyba: " + efs.Message); // zápis do logu
                return -1;
            }

        }

        /// <summary>
        /// tlačítko OK
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trim is used only for this test, so text of spaces alone is rejected, while the
            // stored text keeps its original spacing.
            if (pTextBoxMessage.Text.Trim() == "")
            {
                DialogResult dr = gf.pMessage("Je nutné vyplnit text zprávy - nemůžete odeslat prázdnou zprávu.",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                pTextBoxMessage.Focus();
                return;
            }

            try
            {
                DbCommand cmd = DBUtils.CommandInsert();

                cmd.CommandText = string.Format("INSERT INTO {0}.t_Crm_MessageAnswer (fk_Crm_MessageAnswer_fk_Crm_Message, fk_Crm_MessageAnswer_fk_OwnerUsers, fMessage) VALUES (@MessageID, @UserID, @Message)", GV.gv.IMA_MainDBName); // vkládací dotaz

                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@MessageID", MessageID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@UserID", GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@Message", pTextBoxMessage.Text));

                // Both inserts run in one transaction, so a failure in the second rolls back the
                // first answer row.
                DBUtils.BeginTransaction(); //začátek transakce
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                // recID is overwritten with the key ReturnPK gives for the answer table, replacing
                // the ID passed to Setup, and feeds @AnswerID below.
                recID = DBUtils.ReturnPK(GV.gv.IMA_MainDBName + ".t_Crm_MessageAnswer", "pk_Crm_MessageAnswer_ID"); // hodnota primárního klíče
                cmd.CommandText = string.Format("INSERT INTO {0}.t_Crm_MessageMap (fk_Crm_MessageType, fID) VALUES ('t_Crm_MessageAnswer', @AnswerID)", GV.gv.IMA_MainDBName);
                // The same command is reused, so the earlier three parameters stay in its
                // collection alongside @AnswerID.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@AnswerID", recID));
                cmd.ExecuteNonQuery();
                TBaseStruct bsw = DBUtils.Commit(this.Name + ": " + "btnOK_Click"); //potvrzení transakce
            }
            catch (Exception exc)
            {
                // DialogResult is not set on this path, and the typed text remains in the box.
                TBaseStruct bsw = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgMessage: btnOK_Click: Chyba: " + exc.Message); // zápis do logu
                gf.pMessage("Chyba: " + exc.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached only after the commit.
            DialogResult = DialogResult.OK;
        }
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCrmMessageDetail));
            this.pLabel1 = new pComponents.pLabel();
            this.pTextBoxMessage = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 190);
            this.pPanel1.Size = new System.Drawing.Size(370, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(160, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "copy.gif");
            this.imlGridMenu.Images.SetKeyName(1, "copyn.gif");
            this.imlGridMenu.Images.SetKeyName(2, "insert.gif");
            this.imlGridMenu.Images.SetKeyName(3, "table.gif");
            this.imlGridMenu.Images.SetKeyName(4, "unlock.gif");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(100, 23);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Zpráva";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pTextBoxMessage
            // 
            this.pTextBoxMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTextBoxMessage.BackColor = System.Drawing.Color.White;
            this.pTextBoxMessage.DefaultValue = double.NaN;
            this.pTextBoxMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxMessage.Location = new System.Drawing.Point(12, 35);
            this.pTextBoxMessage.Multiline = true;
            this.pTextBoxMessage.Name = "pTextBoxMessage";
            this.pTextBoxMessage.pColor = System.Drawing.Color.White;
            this.pTextBoxMessage.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxMessage.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBoxMessage.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxMessage.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBoxMessage.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxMessage.pText1 = "";
            this.pTextBoxMessage.pText2 = "";
            this.pTextBoxMessage.pText3 = "";
            this.pTextBoxMessage.pType = TEditType.etText;
            this.pTextBoxMessage.Size = new System.Drawing.Size(346, 143);
            this.pTextBoxMessage.TabIndex = 2;
            this.pTextBoxMessage.Value = "";
            // 
            // dlgCrmMessageDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 226);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pTextBoxMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgCrmMessageDetail";
            this.SaveSettings = true;
            this.Text = "Komentář k akci";
            this.Load += new System.EventHandler(this.dlgCrmMessageDetail_Load);
            this.Controls.SetChildIndex(this.pTextBoxMessage, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Releases the designer container, if one exists, before the base dialog cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
