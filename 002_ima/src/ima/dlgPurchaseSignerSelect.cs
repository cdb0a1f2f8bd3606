/*
 * Lets the user pick a signer from the persons linked to a record, then inserts a signer link in
 * one transaction. Setup stores the record id and phID and fills the combo, and that phID is used
 * again as a parameter of the insert. Load sets the title and focuses the combo. OK checks the
 * selection and picks an insert command. The dialog closes with OK only after a successful commit,
 * with the new key left in recID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Repository;
using pComponents;
using DatabaseUtils;
using Utils;

namespace ima {
    public class dlgPurchaseSignerSelect : dlgBase {
        private pComboBox cbPerson;
        public int recID = -1;
        public int copyID = -1;
        private int phID = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgPurchaseSignerSelect() {
            InitializeComponent();
        }

        private void dlgPhotoFind_Load(object sender, EventArgs e) {
            SetTitle(recID, copyID);
            bool CancelFocusActive = cbPerson.Focus();
        }

        /// <summary>
        /// Returns 0 on success, or -1 after logging any exception. The combo lists only persons
        /// whose LINKED_PERSON row references phID, belongs to the current data catalogue and has
        /// link type cPHOTOGRAPHERwork.
        /// </summary>
        public int Setup(int id, int phID) {
            try {
                recID = id;
                this.phID = phID;

                Functions.FillCombo(cbPerson, "IDPerson", "CmbPerson", "LINKED_PERSON INNER JOIN PERSON_DATA ON LINKED_PERSON.fk_link=PERSON_DATA.ID WHERE " + GV.gv.IMA_MainDBName + ".LINKED_PERSON.fk_ref=" + phID + " AND " + GV.gv.IMA_MainDBName + ".LINKED_PERSON.fk_catalogue=" + GV.gv.DataCatalog_Current + " AND " + GV.gv.IMA_MainDBName + ".LINKED_PERSON.f_linktype=" + DBConstants.cPHOTOGRAPHERwork, false, false);

                return 0;
            }
            catch(Exception ex) {
                FileUtils.WriteInLogIMA("Setup:  " + ex.Message);
                return -1;
            }
        }

        private void btnOK_Click(object sender, EventArgs e) {
            // A selected value of zero or less counts as no selection. The user is warned and the
            // dialog stays open.
            if(Functions.ComboSelValue(cbPerson) <= 0) {
                DialogResult result = Utils.gf.pMessage(Utils.Msg.GetText(Utils.Msg.Msg_NoPersonSel), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                bool CancelFocusActive = cbPerson.Focus();
            }
            else {
                System.Data.Common.DbCommand CMD = null;

                if(recID == -1) {//Insert
                    CMD = DBUtils.CommandInsert();
                    // Picking someone other than the current user always uses the plain insert.
                    // Only when users pick themselves are they asked whether to use the AndNote
                    // command instead.
                    if(Functions.ComboSelValue(cbPerson) != GV.gv.UserData.ID) {
                        CMD.CommandText = DBCommands.cInsertLinkedPersonWithSigner;
                    }
                    else {
                        if(Utils.gf.pMessage(Utils.Msg.GetText(Utils.Msg.Msg_PurchaseSign), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes) {
                            CMD.CommandText = DBCommands.cInsertLinkedPersonWithSignerAndNote;
                        }
                        else {
                            CMD.CommandText = DBCommands.cInsertLinkedPersonWithSigner;
                        }
                    }
                }

                CMD.Parameters.Add(DBUtils.GetDBParamInt32("phIDPlPhId", phID));
                CMD.Parameters.Add(DBUtils.GetDBParamInt32("phIDPlpsId", Functions.ComboSelValue(cbPerson)));
                CMD.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("phIDUdtuWho", GV.gv.UserData.ID));

                try {
                    DBUtils.BeginTransaction();
                    CMD.Transaction = DBUtils.dbTransaction;
                    int result = CMD.ExecuteNonQuery();
                    // The new key is read before Commit, while the transaction is still open.
                    if(recID == -1) recID = DBUtils.ReturnPK(DBCommands.cLastInsertID, "PL_LINKEDP");
                    DBUtils.Commit();
                }
                catch(Exception ex) {
                    DBUtils.Rollback();
                    // Resetting recID to -1 makes a later OK take the insert path again.
                    recID = -1;
                    // On a duplicate link the dialog stays open so another person can be picked.
                    // Other errors are logged, and the dialog also stays open.
                    if(Functions.IsDuplicate(ex.Message)) {
                        bool CancelFocusActive = cbPerson.Focus();
                        return;
                    }
                    else {
                        FileUtils.WriteInLogIMA("Insert LINKED_PERSON:  " + ex.Message);
                        return;
                    }
                }
                // Reached only after the insert has committed.
                DialogResult = DialogResult.OK;
            }
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPurchaseSignerSelect));
            this.cbPerson = new pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new Point(0, 44);
            this.pPanel1.Size = new Size(373, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new Point(173, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
            this.imlGridMenu.Images.SetKeyName(0, "Image0");
            this.imlGridMenu.Images.SetKeyName(1, "Image1");
            this.imlGridMenu.Images.SetKeyName(2, "Image2");
            this.imlGridMenu.Images.SetKeyName(3, "Image3");
            this.imlGridMenu.Images.SetKeyName(4, "Image4");
            // 
            // cbPerson
            // 
            this.cbPerson.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbPerson.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbPerson.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPerson.FormattingEnabled = true;
            this.cbPerson.Location = new Point(12, 12);
            this.cbPerson.Name = "cbPerson";
            this.cbPerson.Size = new Size(345, 22);
            this.cbPerson.TabIndex = 0;
            this.cbPerson.TranslateIt = false;
            // 
            // dlgPurchaseSignerSelect
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(373, 80);
            this.ControlBox = true;
            this.Controls.Add(this.cbPerson);
            this.Name = "dlgPurchaseSignerSelect";
            this.Text = "Select signer";
            this.Load += new EventHandler(this.dlgPhotoFind_Load);
            this.Controls.SetChildIndex(this.cbPerson, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
