/*
 * Edits one row of the cadlingua table through a single description box. A caller runs Setup
 * first, which checks the right and loads an existing row; the Load handler then sets the title
 * from recID and copyID. OK validates the text, rejects duplicates, and writes an UPDATE or INSERT
 * in one transaction, closing with DialogResult.OK only after the commit. recID is the shared
 * state: -1 selects insert, any other value selects update, and after an insert it holds the new
 * key.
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
    public class dlgLanguages : Repository.dlgBase

    {
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox txt__descricao;
        /// <summary>
        /// Row key; -1 means a new row, replaced by the generated key after a successful insert.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle; nothing in this class changes it from -1.
        /// </summary>
        public int copyID = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgLanguages()
        {
            InitializeComponent();
        }

        #region event

        private void dlgAgencia_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            txt__descricao.Focus();
        }

        #endregion

        #region setup/load
        /// <summary>
        /// Returns 0 when ready, -3 after the no-rights warning, and -1 when the read fails or
        /// throws. For id 7 the query selects cad_linguaid 7; if no row comes back, indexing
        /// Rows[0] throws and the catch logs and returns -1. Passing -1 skips the read and leaves
        /// the box empty.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                if (!Functions.GetRightValue("Configuracoes.Idiomas", Functions.RightValues.CanInsert))
                {
                    gf.pMessage(Messages.msgNoRights, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }

                if (recID != -1)
                {
                    TDataSetStruct ldataSet = DBUtils.GetDataSet("SELECT * FROM cadlingua WHERE cad_linguaid > 0 AND cad_linguaid = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (ldataSet.BasePackage.Result != 0) return -1;
                    DataRow ldtRow = ldataSet.dataSet.Tables[0].Rows[0];
                    LoadEdits(ldtRow);
                }

                return 0;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgLanguages.Setup: " + ex.Message);
            }
            return -1;
        }

        private void LoadEdits(DataRow lrow)
        {
            txt__descricao.Text = lrow["lin_descricao"].ToString();
        }
        #endregion
        
        #region commands
        /// <summary>
        /// The blank check trims but the saved text is untrimmed, so "  English " passes and is
        /// stored with its spaces.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if (txt__descricao.Text.Trim() == "")
            {
                gf.pMessage("Descrição em branco!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt__descricao.Focus();
                return;
            }

            if (Functions.CheckDuplicateRecords("cadlingua", "cad_linguaid", "lin_descricao", txt__descricao.Text, false, recID, ""))
            {
                txt__descricao.Focus();
                return;
            }

            // recID 7 gives UPDATE ... WHERE cad_linguaid = 7 stamping upd_datahora; -1 gives an
            // INSERT stamping ins_datahora and the user id, the only branch that needs @USERID.
            DbCommand command = null;
            if (recID != -1)
            {
                command = DBUtils.CommandUpdate();
                command.CommandText = "UPDATE cadlingua SET "
                    + " lin_descricao = @lin_descricao"
                    + ",upd_datahora = CURRENT_TIMESTAMP"
                    + " WHERE cad_linguaid = " + recID.ToString();
            }
            else
            {
                command = DBUtils.CommandInsert();
                command.CommandText = @"INSERT INTO `cadlingua` (
                lin_descricao,
	            ins_datahora, 
                ins_usuarioid,
                apAlterRowName,
                apDeletedFlag)
                VALUES (
	            @lin_descricao, 
                CURRENT_TIMESTAMP,
                @USERID,
	             NULL,
                0)";
                command.Parameters.Add(DBUtils.GetDBParamInt32("@USERID", GV.gv.UserData.ID));
            }

            command.Parameters.Add(DBUtils.GetDBParamString("@lin_descricao", txt__descricao.Text));
            try
            {
                DBUtils.BeginTransaction();
                command.Transaction = DBUtils.dbTransaction;

                int result = command.ExecuteNonQuery();
                // Read before Commit, inside the same transaction as the INSERT, so the caller
                // sees the new key in recID.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("cadlingua", "cad_linguaid");
                DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                TBaseStruct mBaseStruct = DBUtils.Rollback();
                // A duplicate raised by the database, for example when another user saved the same
                // name after the check above, keeps the dialog open. Other errors are logged and
                // reported, and the dialog stays open.
                if (Functions.IsDuplicate(ex.Message))
                {
                    txt__descricao.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("dlgLanguages.btOk_Click: " + ex.Message);
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                return;
            }
            // Reached only after a commit; every failure path above returns first, keeping the
            // dialog open.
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
        /// Wires btnOK to btOk_Click and Load to dlgAgencia_Load, so neither handler runs without
        /// this; MaxLength 150 caps the typed description.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLanguages));
            this.pLabel1 = new pComponents.pLabel();
            this.txt__descricao = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 62);
            this.pPanel1.Size = new System.Drawing.Size(358, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btOk_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(148, 1);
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
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(330, 15);
            this.pLabel1.TabIndex = 9;
            this.pLabel1.Text = "lin_descricao";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // txt__descricao
            // 
            this.txt__descricao.BackColor = System.Drawing.Color.White;
            this.txt__descricao.DefaultValue = double.NaN;
            this.txt__descricao.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txt__descricao.Location = new System.Drawing.Point(12, 27);
            this.txt__descricao.MaxLength = 150;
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
            this.txt__descricao.Size = new System.Drawing.Size(330, 22);
            this.txt__descricao.TabIndex = 0;
            this.txt__descricao.Value = "";
            // 
            // dlgLanguages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 98);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.txt__descricao);
            this.Name = "dlgLanguages";
            this.Text = "cadlingua";
            this.Load += new System.EventHandler(this.dlgAgencia_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txt__descricao, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
