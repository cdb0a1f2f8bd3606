/*
 * Adds or edits one row of the subqualif table, whose only editable field is sud_descricao. Setup
 * must run before the dialog is shown: it stores the key, checks the user's right and fills the
 * box for an existing row. The OK handler then rejects blank or duplicate text and writes the row
 * inside a transaction, setting DialogResult.OK only once the commit succeeds. An insert also
 * replaces recID with the new key, so the caller can read it afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public class dlgSubQualif : Repository.dlgBase

    {
        private pComponents.pTextBox txt__descricao;
        private pComponents.pLabel pLabel2;
        /// <summary>
        /// -1 selects insert mode in both Setup and btOk_Click; any other value names the row to
        /// update.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgSubQualif()
        {
            InitializeComponent();
        }

        #region event

        /// <summary>
        /// Unlike the language dialog, no control is focused here, so focus follows tab order,
        /// where the box has TabIndex 1.
        /// </summary>
        private void dlgSubQualif_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
        }

        #endregion

        #region setup/load
        /// <summary>
        /// Result codes: 0 ready, -3 right denied (a warning is shown first), -1 read failure or
        /// exception. The WHERE clause also requires sud_subqualifid &gt; 0, so an id such as 0
        /// returns no row, Rows[0] throws and the method returns -1.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                if (!Functions.GetRightValue("Configuracoes.SubQualificacao", Functions.RightValues.CanInsert))
                {
                    gf.pMessage(Messages.msgNoRights, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }

                if (recID != -1)
                {
                    TDataSetStruct ldataSet = DBUtils.GetDataSet("SELECT * FROM subqualif WHERE sud_subqualifid > 0 AND sud_subqualifid = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (ldataSet.BasePackage.Result != 0) return -1;
                    DataRow ldtRow = ldataSet.dataSet.Tables[0].Rows[0];
                    LoadEdits(ldtRow);
                }

                return 0;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgSubQualif.Setup: " + ex.Message);
            }
            return -1;
        }

        private void LoadEdits(DataRow lrow)
        {
            txt__descricao.Text = lrow["sud_descricao"].ToString();
        }
        #endregion

        #region commands
        /// <summary>
        /// Runs only when btnOK is clicked, after Setup has fixed recID; the duplicate lookup on
        /// sud_descricao receives recID along with the typed text.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if (txt__descricao.Text.Trim() == "")
            {
                gf.pMessage("Descrição em branco!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt__descricao.Focus();
                return;
            }

            if (Functions.CheckDuplicateRecords("subqualif", "sud_subqualifid", "sud_descricao", txt__descricao.Text, false, recID, ""))
            {
                txt__descricao.Focus();
                return;
            }

            DbCommand command = null;
            // For recID 12 this builds UPDATE subqualif ... WHERE sud_subqualifid = 12; for -1 it
            // inserts with the current user id and apDeletedFlag 0.
            if (recID != -1)
            {
                command = DBUtils.CommandUpdate();
                command.CommandText = "UPDATE subqualif SET "
                    + " sud_descricao = @sud_descricao"
                    + ",upd_datahora = CURRENT_TIMESTAMP"
                    + " WHERE sud_subqualifid = " + recID.ToString();
            }
            else
            {
                command = DBUtils.CommandInsert();
                command.CommandText = @"INSERT INTO `subqualif` (
                sud_descricao,
	            ins_datahora, 
                ins_usuarioid,
                apAlterRowName,
                apDeletedFlag)
                VALUES (
	            @sud_descricao, 
                CURRENT_TIMESTAMP,
                @USERID,
	             NULL,
                0)";
                command.Parameters.Add(DBUtils.GetDBParamInt32("@USERID", GV.gv.UserData.ID));
            }

            command.Parameters.Add(DBUtils.GetDBParamString("@sud_descricao", txt__descricao.Text));
            try
            {
                TTransactionStruct lTransStruct = DBUtils.BeginTransaction();
                command.Transaction = DBUtils.dbTransaction;

                int result = command.ExecuteNonQuery();
                // Fetching the key before Commit keeps it within the transaction that inserted the
                // row.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("subqualif", "sud_subqualifid");
                TBaseStruct lBaseStruct = DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                TBaseStruct mBaseStruct = DBUtils.Rollback();
                // A duplicate raised by the database keeps the dialog open for correction. Any
                // other error is logged and shown, and the dialog stays open.
                if (Functions.IsDuplicate(ex.Message))
                {
                    txt__descricao.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("dlgSubQualif.btOk_Click: " + ex.Message);
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// MaxLength 255 limits the description, and the Top|Left|Right anchor widens the box when
        /// the form is resized.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSubQualif));
            this.txt__descricao = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 64);
            this.pPanel1.Size = new System.Drawing.Size(471, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btOk_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(271, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "grid_add.png");
            this.imlGridMenu.Images.SetKeyName(1, "grid_edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "grid_delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "grid_copy.png");
            this.imlGridMenu.Images.SetKeyName(4, "grid_refresh.png");
            // 
            // txt__descricao
            // 
            this.txt__descricao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt__descricao.BackColor = System.Drawing.Color.White;
            this.txt__descricao.DefaultValue = double.NaN;
            this.txt__descricao.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txt__descricao.Location = new System.Drawing.Point(12, 27);
            this.txt__descricao.MaxLength = 255;
            this.txt__descricao.Name = "txt__descricao";
            this.txt__descricao.pColor = System.Drawing.Color.White;
            this.txt__descricao.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txt__descricao.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt__descricao.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txt__descricao.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt__descricao.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txt__descricao.pText1 = "";
            this.txt__descricao.pText2 = "";
            this.txt__descricao.pText3 = "";
            this.txt__descricao.pType = TEditType.etText;
            this.txt__descricao.Size = new System.Drawing.Size(450, 22);
            this.txt__descricao.TabIndex = 1;
            this.txt__descricao.Value = "";
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(180, 15);
            this.pLabel2.TabIndex = 15;
            this.pLabel2.Text = "sud_descricao";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dlgSubQualif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 100);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.txt__descricao);
            this.Name = "dlgSubQualif";
            this.Text = "subqualif";
            this.Load += new System.EventHandler(this.dlgSubQualif_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txt__descricao, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
