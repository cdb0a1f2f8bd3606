/*
 * A modal dialog that creates or edits one row of LT1TBL_EMPL_VOL_RETIRE, linking an employee to a
 * position from TBL_EMPL_VOL_WORK with two dates. The caller sets emplID and calls Setup before
 * showing the form: Setup checks the insert right, fills the position combo and, for an existing
 * id, loads that row into the controls. pbAdd_Click opens dlgSupAnu and, on OK, refills the combo
 * and selects the returned id. btnOK_Click runs an UPDATE or INSERT inside a transaction and sets
 * DialogResult to OK only after the commit. recID is the shared state: -1 means a new record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Repository;
using Utils;
using Utils.Definitions;
using pCommon;
using pComponents;
using DatabaseUtils;

namespace ima
{
    public class dlgEmplVolRetire : dlgBase
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Set by Setup. btnOK_Click picks UPDATE or INSERT from it, and after an insert it holds
        /// the key read back from the table.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        public int emplID = -1;
        private pToolButton pbAdd;
        private pMultiColumnCombo cbVolWork;
        private pLabel pLabel1;
        private pSpecialDateTimePicker dtFrom;
        private pSpecialDateTimePicker dtTo;
        private pLabel pLabel9;
        private pLabel pLabel7;

        private System.ComponentModel.IContainer components = null;

        public dlgEmplVolRetire()
        {
            InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplVolRetire));
            this.pbAdd = new pToolButton();
            this.cbVolWork = new pMultiColumnCombo();
            this.pLabel1 = new pLabel();
            this.dtFrom = new pSpecialDateTimePicker();
            this.dtTo = new pSpecialDateTimePicker();
            this.pLabel9 = new pLabel();
            this.pLabel7 = new pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 119);
            this.pPanel1.Size = new System.Drawing.Size(418, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(218, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "row_dependencies.png");
            this.imlGridMenu.Images.SetKeyName(1, "row_ungroup.png");
            this.imlGridMenu.Images.SetKeyName(2, "row_summation_count.png");
            this.imlGridMenu.Images.SetKeyName(3, "table_dependencies.png");
            this.imlGridMenu.Images.SetKeyName(4, "text_padding.png");
            // 
            // pbAdd
            // 
            this.pbAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAdd.BackColor = System.Drawing.Color.Transparent;
            this.pbAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pbAdd.Checked = false;
            this.pbAdd.Down = false;
            this.pbAdd.FlatAppearance.BorderSize = 0;
            this.pbAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pbAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pbAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pbAdd.FormNameToStart = "";
            this.pbAdd.Image = global::ima.Properties.Resources.document_add;
            this.pbAdd.Location = new System.Drawing.Point(390, 32);
            this.pbAdd.Name = "pbAdd";
            this.pbAdd.RightName = "";
            this.pbAdd.Size = new System.Drawing.Size(18, 23);
            this.pbAdd.TabIndex = 96;
            this.pbAdd.TabStop = false;
            this.pbAdd.Tag = "ALG.NUMERIS";
            this.pbAdd.UseVisualStyleBackColor = true;
            this.pbAdd.Click += new System.EventHandler(this.pbAdd_Click);
            // 
            // cbVolWork
            // 
            this.cbVolWork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVolWork.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbVolWork.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVolWork.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbVolWork.columnNames")));
            this.cbVolWork.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbVolWork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVolWork.FormattingEnabled = true;
            this.cbVolWork.Location = new System.Drawing.Point(12, 32);
            this.cbVolWork.Name = "cbVolWork";
            this.cbVolWork.Size = new System.Drawing.Size(372, 23);
            this.cbVolWork.TabIndex = 0;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 12);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(228, 17);
            this.pLabel1.TabIndex = 95;
            this.pLabel1.Text = "Savanorystės pozicija";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dtFrom
            // 
            this.dtFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtFrom.Location = new System.Drawing.Point(159, 86);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(119, 23);
            this.dtFrom.TabIndex = 2;
            this.dtFrom.UseShortTimeFormat = false;
            this.dtFrom.Value = -1;
            // 
            // dtTo
            // 
            this.dtTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtTo.Location = new System.Drawing.Point(12, 86);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(119, 23);
            this.dtTo.TabIndex = 1;
            this.dtTo.UseShortTimeFormat = false;
            this.dtTo.Value = -1;
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(159, 66);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(141, 17);
            this.pLabel9.TabIndex = 100;
            this.pLabel9.Text = "Dokumentas nufodotas";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(12, 66);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(141, 17);
            this.pLabel7.TabIndex = 99;
            this.pLabel7.Text = "Dokumentas surašytas";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // dlgEmplVolRetire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 155);
            this.ControlBox = true;
            this.Controls.Add(this.dtFrom);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.pLabel9);
            this.Controls.Add(this.pLabel7);
            this.Controls.Add(this.pbAdd);
            this.Controls.Add(this.cbVolWork);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgEmplVolRetire";
            this.Text = "Savanorystės pozicija";
            this.Load += new System.EventHandler(this.dlgEmplVolRetire_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.cbVolWork, 0);
            this.Controls.SetChildIndex(this.pbAdd, 0);
            this.Controls.SetChildIndex(this.pLabel7, 0);
            this.Controls.SetChildIndex(this.pLabel9, 0);
            this.Controls.SetChildIndex(this.dtTo, 0);
            this.Controls.SetChildIndex(this.dtFrom, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion End of Windows Form Designer generated code

        #region --- gui events ---

        private void dlgEmplVolRetire_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            cbVolWork.Focus();
        }

        /// <summary>
        /// Returns -3 after a warning when the user lacks the insert right, which is checked even
        /// when editing. Returns -1 when the load fails or throws, and 0 otherwise.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                bool f = Functions.GetRightValue(TAvailableTables.TBL_EMPL_VOL_WORK.ToString(), Functions.RightValues.CanInsert);
                if (!f)
                {
                    DialogResult result = gf.pMessage(StringTable.Get(977), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                // The same query is run again in pbAdd_Click, so the two calls must be kept alike.
                Functions.FillMultiColumnCombo(cbVolWork, "ID", SQLs.SQL("DESCRIPTION"), SQLs.SQL("SELECT ID,DESCRIPTION FROM TBL_EMPL_VOL_WORK ORDER BY ROWID"), false, true);

                if (recID == -1)
                {
                    return 0;
                }
                TDataSetStruct tDataSetStruct = new TDataSetStruct();
                tDataSetStruct = DBUtils.GetDataSet(SQLs.SQL("SELECT * FROM LT1TBL_EMPL_VOL_RETIRE WHERE ID=") + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                // An id with no row makes Rows[0] throw; the catch below logs it and returns -1.
                if (tDataSetStruct.BasePackage.Result != 0) return -1;
                DataRow dataRow = tDataSetStruct.dataSet.Tables[0].Rows[0];
                SetDataRow(dataRow);

                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA(SQLs.SQL("Error: SQL=") + e.Message);
                return -1;
            }
        }

        private void SetDataRow(DataRow dataRow)
        {
            Functions.SetComboValue(cbVolWork, dataRow[SQLs.SQL("VOL_WORK")]);
            // Empty values fall back to -1, the value the designer gives the pickers.
            dtTo.Value = FinFunc.GetObjValInt(dataRow[SQLs.SQL("TO")], -1);
            dtFrom.Value = FinFunc.GetObjValInt(dataRow[SQLs.SQL("FROM")], -1);
        }

        private void pbAdd_Click(object sender, EventArgs e)
        {
            dlgSupAnu dlg = new dlgSupAnu();
            try
            {
                // SyncGrid stays off while the nested dialog runs, and the finally block turns it
                // back on even after an exception.
                SyncGrid = false;
                int setup = dlg.Setup(-1);
                // Only a -1 result shows the insert error; any other nonzero result passes with no
                // message here.
                if (setup == 0)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbVolWork, "ID", SQLs.SQL("DESCRIPTION"), SQLs.SQL("SELECT ID,DESCRIPTION FROM TBL_EMPL_VOL_WORK ORDER BY ROWID"), false, true);
                        cbVolWork.SelectedValue = dlg.recID;
                    }
                }
                else
                    if (setup == -1)
                        Functions.ShowInsertError();
            }
            catch (Exception ee)
            {
                DialogResult result = gf.pMessage(gf.tr(SQLs.SQL("ERROR32")), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(SQLs.SQL("Error: Validation in Organization=") + ee.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A selected value below 1 counts as no choice, so the save stops before any command
            // is built.
            if (Functions.ComboSelValue(cbVolWork) < 1)
            {
                DialogResult result = gf.pMessage(gf.tr("Pasirinkite arba įveskite įstaigą"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cbVolWork.Focus();
                return;
            }

            DbCommand dbCommand = null;
            if (recID != -1)
            {
                dbCommand = DBUtils.CommandUpdate();
                dbCommand.CommandText = SQLs.SQL("UPDATE LT1TBL_EMPL_VOL_RETIRE SET VOL_WORK=@VOL_WORK,CHANGED=@CHANGED,USERREV=@USERREV,TO=@TO,FROM=@FROM WHERE ID=") + recID.ToString();
            }
            else
            {
                dbCommand = DBUtils.CommandInsert();
                dbCommand.CommandText = SQLs.SQL("INSERT INTO LT1TBL_EMPL_VOL_RETIRE (VOL_WORK,EMPL,USERREV,CHANGED,TO,FROM) VALUES (@VOL_WORK,@EMPL,@USERREV,@CHANGED,@TO,@FROM)");
            }
            // All six parameters are added to both commands, although the UPDATE text does not
            // reference @EMPL.
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(SQLs.SQL("@VOL_WORK"), Functions.ComboSelValue(cbVolWork)));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(SQLs.SQL("@EMPL"), emplID));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(SQLs.SQL("@USERREV"), GV.gv.UserData.ID));
            dbCommand.Parameters.Add(DBUtils.GetDBParamDate(SQLs.SQL("@CHANGED"), dtTo.Value));
            dbCommand.Parameters.Add(DBUtils.GetDBParamDate(SQLs.SQL("@TO"), dtTo.Value));
            dbCommand.Parameters.Add(DBUtils.GetDBParamDate(SQLs.SQL("@FROM"), dtFrom.Value));
            try
            {
                TTransactionStruct dbTransactionRes = DBUtils.BeginTransaction();
                // The command joins the transaction held in DBUtils.dbTransaction, not the struct
                // returned by BeginTransaction.
                dbCommand.Transaction = DBUtils.dbTransaction;
                dbCommand.ExecuteNonQuery();
                if (recID == -1)
                {
                    // The new key is read inside the same transaction, before the commit.
                    recID = DBUtils.ReturnPK(SQLs.SQL("SELECT ID FROM LT1TBL_EMPL_VOL_RETIRE"), SQLs.SQL("ID"));
                }
                DBUtils.Commit();
            }
            catch (Exception ee)
            {
                // On failure the work is rolled back, logged and reported, and the return keeps
                // the dialog open without an OK result.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(SQLs.SQL("Error: Trasaction=") + ee.Message);
                DialogResult result = gf.pMessage(gf.tr(SQLs.SQL("ERROR32")), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                return;
            }
            // Reached only after a successful commit; setting DialogResult closes the modal dialog
            // with OK.
            DialogResult = DialogResult.OK;
        }


        #endregion --- gui events ---

    }
}
