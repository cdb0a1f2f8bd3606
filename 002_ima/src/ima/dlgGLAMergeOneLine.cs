/*
 * Edits the pairing of one glaAccount_BRS row: the dialog offers a drop-down of selectable BRS
 * rows and writes the chosen row's ID into PAIR_GLAAccount_BRS_ID. Callers call Setup first, which
 * stores the ids, fills the list and, for an existing row, preselects its current pair. Only then
 * should the form be shown, because Load builds the title from recID. On OK the click handler runs
 * an UPDATE when recID is set or an INSERT when it is -1, inside a shared transaction, and sets
 * DialogResult to OK after the commit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using pComponents;
using pCommon;
using DatabaseUtils;
using Repository;

namespace ima
{
	public class dlgGLAMergeOneLine : dlgBase
	{
		private pLabel pLabel1;
		private pMultiColumnCombo mccBRSSourceAccount;
        /// <summary>
        /// -1 means OK inserts a new row; any other value is the glaAccount_BRS ID to update. After
        /// a successful insert it holds the new row's key.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Bound to Transact_ID when a new row is inserted.
        /// </summary>
        private int glaBRS_ID = -1;

		#region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        public dlgGLAMergeOneLine()
        {
            InitializeComponent();
        }

        private void dlgGLAMergeOneLine_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            mccBRSSourceAccount.Focus();
        }
        /// <summary>
        /// Returns 0 when the dialog is ready. It returns -1 when the row query reports a non-zero
        /// result or any step throws, and in that case the caller should not show the dialog.
        /// </summary>
        public int Setup(int id, int glaBRS_ID)
        {
           this.glaBRS_ID = glaBRS_ID;
            try
            {
                recID = id;
                // Lists only enabled rows on active accounts whose ID is not already used in a
                // pairing. Note that the {0} placeholder takes the current record ID.
                Functions.FillMultiColumnCombo(mccBRSSourceAccount, "glaAccount", "Account", String.Format("SELECT glaAccount_BRS.ID as ID, Account, glaAccount.ACTIVE AS ACTIVE FROM glaAccount INNER JOIN glaAccount_BRS ON glaAccount.Id = glaAccount_BRS.GLAAccount_ID WHERE glaAccount_BRS.Disabled = False and glaAccount.ACTIVE = True and glaAccount_BRS.ID NOT IN (SELECT glaAccount_BRS_ID from Pair_glaAccount_BRS where glaAccount_BRS_ID <> {0});", recID), false, false);

                TDataSetStruct package;
                if (recID == -1)
                {//insert
                }
                else
                {//update
                    package = DBUtils.GetDataSet(String.Format("SELECT * FROM glaAccount_BRS WHERE ID={0}", recID.ToString()), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (package.BasePackage.Result != 0) return -1;

                    //First filling in details
                    DataRow data = package.dataSet.Tables[0].Rows[0];

                    // An ID that matches no row leaves Rows empty, so the indexing above throws
                    // and the catch returns -1.
                    SetDetailFields(data);

                }
                return 0;
            }
            catch (Exception ex)
            {
                TBaseStruct baseStruct = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgGLAMergeOneLine Setup " + ex.Message);
                return -1;
            }
            finally
            {
            }

        }
        private void SetDetailFields(DataRow row) 
        {
            // Relies on Setup having filled the combo before this call.
            Functions.SetComboValue(mccBRSSourceAccount, row["PAIR_GLAAccount_BRS_ID"]);


        }

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Zero or a negative value means nothing is selected, so the save is skipped and focus
			// returns to the list.
			if (Functions.ComboSelValue(mccBRSSourceAccount) <= 0)
			{
                gf.pMessage(LinguisticCommon.BRSMatchQuest_reqToFill, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				mccBRSSourceAccount.Focus();
			}
			else
			{
                DbCommand command = null;
                if (recID != -1)
                {
                    command = DBUtils.CommandUpdate();
                    command.CommandText = "UPDATE glaAccount_BRS SET PAIR_GLAAccount_BRS_ID=?,Status=17 WHERE ID=" + recID.ToString();
                }
                else
                {
                    command = DBUtils.CommandInsert();
                    command.CommandText = "INSERT INTO glaAccount_BRS (PAIR_GLAAccount_BRS_ID, Status, AccountMergeBRSIMA3_Result, Transact_ID) VALUES (?, 17, 1, ?)";
                }
                // Parameters bind to the ? placeholders in the order they are added. For the
                // INSERT the first fills PAIR_GLAAccount_BRS_ID and the second fills Transact_ID.
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@PAIR_GLAAccount_BRS_ID", Functions.ComboSelValue(mccBRSSourceAccount)));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@glaAccount_BRS_ID", glaBRS_ID));

                try
                {
                    TTransactionStruct trStruct = DBUtils.BeginTransaction();
                    // The command joins the transaction that BeginTransaction opened, so the
                    // Commit and Rollback below apply to it.
                    command.Transaction = DBUtils.dbTransaction;
                    int iRowsAffected = command.ExecuteNonQuery();

                    //if inserting, find the inserted ID
                    if (recID == -1)
                        recID = DBUtils.ReturnPK("glaAccount_BRS", "ID");

                    // When inserting, the new key is read before this Commit, inside the same
                    // transaction.
                    TBaseStruct baseStruct = DBUtils.Commit();
                    DelRecOnExit = false;
                }
                catch (Exception ex)
                {
                    TBaseStruct baseStruct = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("dlgGLAccount_BRS OK " + ex.Message);
                    return;
                }

                // Runs only when the save succeeded, so the caller sees OK only then.
                this.DialogResult = DialogResult.OK;
			}
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Besides layout, this wires btnOK to the save handler and Load to the title setup. The
		/// combo is a DropDownList, so only listed accounts can be chosen.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGLAMergeOneLine));
            this.pLabel1 = new pComponents.pLabel();
            this.mccBRSSourceAccount = new pComponents.pMultiColumnCombo();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            this.pPanel1.Location = new System.Drawing.Point(0, 69);
            this.pPanel1.Size = new System.Drawing.Size(378, 36);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.pPanel3.Location = new System.Drawing.Point(178, 1);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(11, 13);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(124, 20);
            this.pLabel1.TabIndex = 14;
            this.pLabel1.Text = "Account";
            this.pLabel1.UseCompatibleTextRendering = true;
            this.pLabel1.Click += new System.EventHandler(this.pLabel1_Click);
            this.mccBRSSourceAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mccBRSSourceAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mccBRSSourceAccount.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("mccBRSSourceAccount.columnNames")));
            this.mccBRSSourceAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.mccBRSSourceAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mccBRSSourceAccount.FormattingEnabled = true;
            this.mccBRSSourceAccount.Location = new System.Drawing.Point(12, 35);
            this.mccBRSSourceAccount.Name = "mccBRSSourceAccount";
            this.mccBRSSourceAccount.Size = new System.Drawing.Size(356, 23);
            this.mccBRSSourceAccount.TabIndex = 13;
            // 
            // dlgGLAMergeOneLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 105);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.mccBRSSourceAccount);
            this.Name = "dlgGlAccountMerge";
            this.Text = "Merge";
            this.Load += new System.EventHandler(this.dlgGLAMergeOneLine_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.mccBRSSourceAccount, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private void pLabel1_Click(object sender, EventArgs e)
        {

        }
	}
}
