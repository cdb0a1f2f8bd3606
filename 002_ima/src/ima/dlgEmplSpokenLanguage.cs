/*
 * Edits one row of t_empl_language that links an employee to a language and a level of knowledge.
 * The caller sets emplID, calls Setup with a record id (or -1 for a new row), then shows the
 * dialog. Setup checks the insert right, fills both combo boxes from v_language and
 * v_language_level, and for an existing id selects the stored values. On OK the chosen ids are
 * written by UPDATE or INSERT inside a transaction, and an insert stores the new key back in
 * recID. The two small add buttons create a new language or level in a child dialog, refill the
 * matching combo and select the new entry.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

//-------------------------------
// Podrazeni instrukci using
//------------------------------
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public class dlgEmplSpokenLanguage : Repository.dlgBase
    {
        /// <summary>
        /// Key of the edited row; -1 means a new row is being inserted, and after a successful
        /// insert it holds the new key for the caller to read.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed on to SetTitle here.
        /// </summary>
        public int copyID = -1;
        public int emplID = -1;
        //-------------------------------
        // Definice
        //------------------------------
        #region Definitions

        #endregion

        #region Events

        #endregion

        #region Dialog

        //
        // Konstruktor
        //
        public dlgEmplSpokenLanguage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs when the dialog is shown, which is after Setup, so recID is already set when
        /// the title is built.
        /// </summary>
        private void pForm_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            pComboBox1.Focus();
        }

        //
        //  Operation evidence (query for read and edit data)
        //

        /// <summary>
        /// pro insert id = -1
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                /// Naplneni promennych formulare adresou a id zaznamu
                recID = id;
                // The right is checked before any combo is filled; returning -3 lets the caller
                // tell a missing right apart from the -1 returned on a database error.
                if (!Functions.GetRightValue("IMA_DLG_EMPL_SUBDATA_SPOKEN_LANGUAGE", Functions.RightValues.CanInsert))
                {
                    DialogResult dlgR = gf.pMessage("Nemáte právo vkládat nebo editovat záznamy.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                // Both combos are filled before FillDataInDialog runs, so the stored ids can be
                // matched to items in the lists.
                Functions.FillCombo(pComboBox1, "v_language", "Jazyk", string.Empty, false, true);

                Functions.FillCombo(pComboBox21, "v_language_level", "CODE", string.Empty, false, true);
                // A new row returns here with both lists filled and nothing preselected.
                if (recID == -1)
                    return 0;
                /// Edituju zaznam
                TDataSetStruct dataSetStruct = new global::Utils.Definitions.TDataSetStruct();
                dataSetStruct = DBUtils.GetDataSet("SELECT * FROM t_empl_language WHERE id = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                // A failed query returns -1 with the lists filled but no values set.
                if (dataSetStruct.BasePackage.Result != (int)TDBEventResult.er_OK)
                    return -1;
                // Only the first returned row is read.
                DataRow dr = dataSetStruct.dataSet.Tables[0].Rows[0];
                FillDataInDialog(dr);
                return 0; /// Bez chyby
            }
            catch (Exception e)
            {
                // Any exception is logged and reported to the caller as -1.
                FileUtils.WriteInLogIMA("Chyba: Argument dlgEmplCustomerType. " + e.Message);
                return -1;
            }
        }


        //-------------------------------------------
        // Cteni hodnot z formulare po startu
        //-------------------------------------------
        private void FillDataInDialog(DataRow dr)
        {
            // The row's foreign keys pick the matching combo items.
            Functions.SetComboValue(pComboBox1, dr["id_language"]);
            Functions.SetComboValue(pComboBox21, dr["id_language_level"]);
        }

        //-------------------------------------------
        // Ulozeni hodnot na GUI formulare do databaze
        //-------------------------------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the language is required here; a selected value below 1 stops the save and
            // returns focus to that combo.
            if (Functions.ComboSelValue(pComboBox1) < 1)
            {
                DialogResult dlgr = gf.pMessage("Je nutné vybrat typ zákazníka.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                pComboBox1.Focus();
                return;
            }
            DbCommand cm = null;
            // recID decides the statement: an existing key updates that row, -1 inserts a new one.
            if (recID != -1)
            {
                cm = DBUtils.CommandUpdate();
                cm.CommandText = "UPDATE t_empl_language SET id_language = @id_language, id_language_level = @id_language_level WHERE id = " + recID.ToString();
            }
            else
            {
                cm = DBUtils.CommandInsert();
                cm.CommandText = @"INSERT INTO t_empl_language(id_empl, id_language, id_language_level, user_update)
                       VALUES (@id_empl, @id_language, @id_language_level, @user_update); SELECT LAST_INSERT_ID();";

                // The employee and user parameters are added only for the insert, since the UPDATE
                // text has no placeholders for them.
                cm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@id_empl", emplID));
                cm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@user_update", GV.gv.UserData.ID));
            }
            // The language and level parameters are shared by both statements, so they are added
            // after the branch.
            cm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@id_language", Functions.ComboSelValue(pComboBox1)));
            cm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@id_language_level", Functions.ComboSelValue(pComboBox21)));
            try
            {
                TTransactionStruct tr = DBUtils.BeginTransaction();
                // The command has to be attached to the transaction opened just before, so that
                // Commit or Rollback covers it.
                cm.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int kolik = cm.ExecuteNonQuery();

                if (recID == -1)
                {
                    // The new key is read while the transaction is still open, before Commit.
                    recID = DBUtils.ReturnPK("t_empl_language", "id");
                }

                TBaseStruct baseStruct = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back the open transaction, logs the error and keeps the dialog open by
                // returning before DialogResult is set.
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Chyba. Argument dlgEmplCustomerType:19. Exception: " + ex.Message);
                DialogResult dlgE = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                return;
            }
            // DialogResult is set to OK only when the save completed; a save that threw and was
            // rolled back leaves the dialog open.
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Opens the language dialog for a new record; SyncGrid stays false while it is open, and
        /// the finally block restores it and disposes the child even on an exception.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            dlgLanguages cstmr = new dlgLanguages();
            try
            {
                SyncGrid = false;
                int iResult = cstmr.Setup(-1);
                if (iResult == 0)
                {
                    cstmr.ShowDialog();
                    if (cstmr.DialogResult == DialogResult.OK)
                    {
                        // The list is refilled first, so the child's new recID exists as an item
                        // before it is selected.
                        Functions.FillCombo(pComboBox1, "v_language", "Jazyk", string.Empty, false, true);
                        pComboBox1.SelectedValue = cstmr.recID;
                    }
                }
                else
                if (iResult == -1)
                    Functions.ShowInsertError();

            }
            catch (Exception ex)
            {
                DialogResult dlgR = gf.pMessage("Chyba při vkládání záznamu.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Chyba: dlgLanguages. " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                cstmr.Dispose();
            }
        }

        /// <summary>
        /// Same flow as the language button, but for the level dialog and pComboBox21.
        /// </summary>
        private void pToolButton4_Click(object sender, EventArgs e)
        {
            dlgLanguageLevel cstmr = new dlgLanguageLevel();
            try
            {
                SyncGrid = false;
                int iResult = cstmr.Setup(-1);
                if (iResult == 0)
                {
                    cstmr.ShowDialog();
                    if (cstmr.DialogResult == DialogResult.OK)
                    {
                            Functions.FillCombo(pComboBox21, "v_language_level", "CODE", string.Empty, false, true);
                        pComboBox21.SelectedValue = cstmr.recID;
                    }
                }
                else
                if (iResult == -1)
                    Functions.ShowInsertError();

            }
            catch (Exception ex)
            {
                DialogResult dlgR = gf.pMessage("Chyba při vkládání záznamu.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Chyba: dlgLanguageLevel. " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                cstmr.Dispose();
            }
        }


        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base dialog
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplSpokenLanguage));
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel6 = new pComponents.pLabel();
            this.btnAddA = new pComponents.pToolButton();
            this.pComboBox1 = new pComponents.pComboBox();
            this.pComboBox21 = new pComponents.pComboBox();
            this.pToolButton4 = new pComponents.pToolButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 117);
            this.pPanel1.Size = new System.Drawing.Size(376, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(166, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "brick_add.png");
            this.imlGridMenu.Images.SetKeyName(1, "brick_edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "brick_delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "brick_error.png");
            this.imlGridMenu.Images.SetKeyName(4, "filter.png");
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 9);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(330, 15);
            this.pLabel3.TabIndex = 9;
            this.pLabel3.Text = "Jazyk";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel6
            // 
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(12, 59);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(330, 15);
            this.pLabel6.TabIndex = 9;
            this.pLabel6.Text = "Dosažená úroveň znalostí";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pToolButton3
            // 
            this.btnAddA.BackColor = System.Drawing.Color.Transparent;
            this.btnAddA.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddA.Checked = false;
            this.btnAddA.Down = false;
            this.btnAddA.FlatAppearance.BorderSize = 0;
            this.btnAddA.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddA.FormNameToStart = "";
            this.btnAddA.Image = global::ima.Properties.Resources.document_add;
            this.btnAddA.Location = new System.Drawing.Point(348, 26);
            this.btnAddA.Name = "pToolButton3";
            this.btnAddA.RightName = "";
            this.btnAddA.Size = new System.Drawing.Size(18, 23);
            this.btnAddA.TabIndex = 98;
            this.btnAddA.Tag = "*972189;*";
            this.btnAddA.UseVisualStyleBackColor = true;
            this.btnAddA.Click += new System.EventHandler(this.button1_Click);
            // 
            // pComboBox1
            // 
            this.pComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pComboBox1.FormattingEnabled = true;
            this.pComboBox1.Location = new System.Drawing.Point(12, 27);
            this.pComboBox1.Name = "pComboBox1";
            this.pComboBox1.Size = new System.Drawing.Size(330, 22);
            this.pComboBox1.TabIndex = 0;
            this.pComboBox1.TranslateIt = false;
            // 
            // pComboBox21
            // 
            this.pComboBox21.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pComboBox21.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pComboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pComboBox21.FormattingEnabled = true;
            this.pComboBox21.Location = new System.Drawing.Point(12, 77);
            this.pComboBox21.Name = "pComboBox21";
            this.pComboBox21.Size = new System.Drawing.Size(330, 22);
            this.pComboBox21.TabIndex = 1;
            this.pComboBox21.TranslateIt = false;
            // 
            // pToolButton4
            // 
            this.pToolButton4.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton4.Checked = false;
            this.pToolButton4.Down = false;
            this.pToolButton4.FlatAppearance.BorderSize = 0;
            this.pToolButton4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton4.FormNameToStart = "";
            this.pToolButton4.Image = global::ima.Properties.Resources.document_add;
            this.pToolButton4.Location = new System.Drawing.Point(348, 76);
            this.pToolButton4.Name = "pToolButton4";
            this.pToolButton4.RightName = "";
            this.pToolButton4.Size = new System.Drawing.Size(18, 23);
            this.pToolButton4.TabIndex = 98;
            this.pToolButton4.Tag = "*972189;*";
            this.pToolButton4.UseVisualStyleBackColor = true;
            this.pToolButton4.Click += new System.EventHandler(this.pToolButton4_Click);
            // 
            // dlgCustomerCommunications
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 153);
            this.ControlBox = true;
            this.Controls.Add(this.pToolButton4);
            this.Controls.Add(this.btnAddA);
            this.Controls.Add(this.pComboBox21);
            this.Controls.Add(this.pComboBox1);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.pLabel6);
            this.Name = "dlgCustomerCommunications";
            this.Text = "Výběr jazyka";
            this.Load += new System.EventHandler(this.pForm_Load);
            this.Controls.SetChildIndex(this.pLabel6, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pComboBox1, 0);
            this.Controls.SetChildIndex(this.pComboBox21, 0);
            this.Controls.SetChildIndex(this.btnAddA, 0);
            this.Controls.SetChildIndex(this.pToolButton4, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel6;
        private pComponents.pToolButton btnAddA;
        /// <summary>
        /// Language selection; its value is required on OK.
        /// </summary>
        private pComponents.pComboBox pComboBox1;
        /// <summary>
        /// Level selection, saved as id_language_level.
        /// </summary>
        private pComponents.pComboBox pComboBox21;
        private pComponents.pToolButton pToolButton4;
    }
}
