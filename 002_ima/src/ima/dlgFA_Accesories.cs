/*
 * A dialog that edits one accessory row linked to faID. Setup loads an existing row into the code,
 * name and amount boxes when given an id. The Load handler sets the title and focuses the code
 * box. On OK, the code and name are checked, then an update or an insert runs inside one
 * transaction. recID is the shared state: -1 means a new row, and after an insert it holds the new
 * key.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using pComponents;
using Utils;
using DatabaseUtils;

namespace ima
{
    public partial class dlgFA_Accesories : Repository.dlgBase
    {
        /// <summary>
        /// -1 selects insert in btnOK_Click; after a successful insert it holds the key that
        /// ReturnPK returned.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Nothing in this file changes this from -1; it is only passed to SetTitle.
        /// </summary>
        public int copyID = -1;                
        public int faID = -1;                

        public dlgFA_Accesories()
        {
            InitializeComponent();
        }

        private void dlgFA_cardex_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);

            tbItemCode.Focus();
        }

        /// <summary>
        /// Call before showing the dialog. It returns 0 on success, -3 when the user lacks the
        /// insert right, and -1 when the query fails or throws; an exception also rolls back.
        /// </summary>
        public int Setup(int id, int FAID)
        {
            try
            {
                recID = id;
                faID = FAID;

                // The insert right is required even when editing an existing record.
                if (!Functions.GetRightValue(ITEM, Functions.RightValues.CanInsert))
                {
                    gf.pMessage(MSG_NORIGHT, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                if (recID != -1)
                {
                    // The id is appended to the query text. If no row comes back, Rows[0] throws,
                    // and the catch turns that into -1.
                    Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(SQLGetAccesories + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    if (dataSet.BasePackage.Result != 0)
                        return -1;

                    DataRow dr = dataSet.dataSet.Tables[0].Rows[0];

                    FillDataRow(dr);
                }
                
                return 0;
            }
            catch (Exception exc)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(ERROR + exc.Message);
                return -1;
            }
        }

        private void FillDataRow(DataRow dr)
        {
            tbItemCode.Text = dr[TBAccesories_Customize_Code].ToString();
            tbName.Text = dr[TBAccesories_Customize_Name].ToString();

            // A null price leaves tbAmount at its designer value of null.
            if (dr[TBAccesories_Customize_Price] != DBNull.Value)
                tbAmount.Value = Convert.ToDouble(dr[TBAccesories_Customize_Price]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Code is checked before name, so only the first empty field is reported and focused.
            if (tbItemCode.Text.Trim() == "")
            {
                DialogResult dr = gf.pMessage(MSG_NOCODEITM, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbItemCode.Focus();
                return;
            }

            if (tbName.Text.Trim() == "")
            {
                DialogResult dr = gf.pMessage(MSG_NONAMEITM, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbName.Focus();
                return;
            }

            System.Data.Common.DbCommand dbCommand = null;
            // Update appends recID to the command text; insert uses the fixed statement.
            if (recID != -1)
            {
                dbCommand = DatabaseUtils.DBUtils.CommandUpdate();
                dbCommand.CommandText = TBAccesories_Customize_UPD_1 + recID.ToString();
            }
            else
            {
                dbCommand = DatabaseUtils.DBUtils.CommandInsert();
                dbCommand.CommandText = TBAccesories_Customize_INS_1;
            }

            // Both commands get the same four parameters; the price is taken from tbAmount's text,
            // not its Value.
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(TBAccesories_Customize_FAID, faID));
            dbCommand.Parameters.Add(DBUtils.GetDBParamString(TBAccesories_Customize_Code, tbItemCode.Text));
            dbCommand.Parameters.Add(DBUtils.GetDBParamString(TBAccesories_Customize_Name, tbName.Text));
            dbCommand.Parameters.Add(DBUtils.GetDBParamDouble(TBAccesories_Customize_Price, tbAmount.Text));
            try
            {
                Definitions.TTransactionStruct response = DBUtils.BeginTransaction();
                dbCommand.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                int resp = dbCommand.ExecuteNonQuery();
                // The new key is read before Commit, so it is fetched inside the same transaction.
                if (recID == -1)
                    recID = DBUtils.ReturnPK(TBAccesories_Customize, COL_PK_Accesories);
                Definitions.TBaseStruct responseBase = DBUtils.Commit();
                // Cleared only after a successful commit.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // On failure the error goes only to the log, and the return skips setting
                // DialogResult, so the dialog stays open.
                Definitions.TBaseStruct responseBase = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(ERROR + ex.Message);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }



        #region Código generado por el Diseñador de Windows Forms

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para la compatibilidad con el Diseñador.
        /// No se puede modificar el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgFA_Accesories));
            this.tbAmount = new pComponents.pTextBox();
            this.tbName = new pComponents.pTextBox();
            this.tbItemCode = new pComponents.pTextBox();
            this.lAmount = new pComponents.pLabel();
            this.lName = new pComponents.pLabel();
            this.lItemCode = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 66);
            this.pPanel1.Size = new System.Drawing.Size(538, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(328, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "new file.png");
            this.imlGridMenu.Images.SetKeyName(1, "new folder.png");
            this.imlGridMenu.Images.SetKeyName(2, "show full row.png");
            this.imlGridMenu.Images.SetKeyName(3, "delete group.gif");
            this.imlGridMenu.Images.SetKeyName(4, "Selected Node.png");
            // 
            // tbAmount
            // 
            this.tbAmount.BackColor = System.Drawing.Color.White;
            this.tbAmount.DefaultValue = double.NaN;
            this.tbAmount.Font = new System.Drawing.Font("Arial", 9F);
            this.tbAmount.Location = new System.Drawing.Point(469, 29);
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.pAllowNegative = false;
            this.tbAmount.pColor = System.Drawing.Color.White;
            this.tbAmount.pFont = new System.Drawing.Font("Arial", 9F);
            this.tbAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAmount.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tbAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbAmount.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tbAmount.pText1 = "";
            this.tbAmount.pText2 = "";
            this.tbAmount.pText3 = "";
            this.tbAmount.pType = TEditType.etFloat;
            this.tbAmount.Size = new System.Drawing.Size(57, 22);
            this.tbAmount.TabIndex = 2;
            this.tbAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAmount.Value = null;
            // 
            // tbName
            // 
            this.tbName.BackColor = System.Drawing.Color.White;
            this.tbName.DefaultValue = double.NaN;
            this.tbName.Font = new System.Drawing.Font("Arial", 9F);
            this.tbName.Location = new System.Drawing.Point(147, 29);
            this.tbName.MaxLength = 255;
            this.tbName.Name = "tbName";
            this.tbName.pAllowNegative = false;
            this.tbName.pColor = System.Drawing.Color.White;
            this.tbName.pFont = new System.Drawing.Font("Arial", 9F);
            this.tbName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbName.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tbName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbName.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tbName.pText1 = "";
            this.tbName.pText2 = "";
            this.tbName.pText3 = "";
            this.tbName.pType = TEditType.etText;
            this.tbName.Size = new System.Drawing.Size(316, 22);
            this.tbName.TabIndex = 1;
            this.tbName.Value = "";
            // 
            // tbItemCode
            // 
            this.tbItemCode.BackColor = System.Drawing.Color.White;
            this.tbItemCode.DefaultValue = double.NaN;
            this.tbItemCode.Font = new System.Drawing.Font("Arial", 9F);
            this.tbItemCode.Location = new System.Drawing.Point(12, 29);
            this.tbItemCode.MaxLength = 100;
            this.tbItemCode.Name = "tbItemCode";
            this.tbItemCode.pAllowNegative = false;
            this.tbItemCode.pColor = System.Drawing.Color.White;
            this.tbItemCode.pFont = new System.Drawing.Font("Arial", 9F);
            this.tbItemCode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbItemCode.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tbItemCode.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbItemCode.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tbItemCode.pText1 = "";
            this.tbItemCode.pText2 = "";
            this.tbItemCode.pText3 = "";
            this.tbItemCode.pType = TEditType.etText;
            this.tbItemCode.Size = new System.Drawing.Size(129, 22);
            this.tbItemCode.TabIndex = 0;
            this.tbItemCode.Value = "";
            // 
            // lAmount
            // 
            this.lAmount.Int1 = 0;
            this.lAmount.Location = new System.Drawing.Point(147, 9);
            this.lAmount.Name = "lAmount";
            this.lAmount.pText1 = "";
            this.lAmount.pText2 = "";
            this.lAmount.pText3 = "";
            this.lAmount.Size = new System.Drawing.Size(290, 17);
            this.lAmount.TabIndex = 1;
            this.lAmount.Text = "NAME";
            this.lAmount.UseCompatibleTextRendering = true;
            // 
            // lName
            // 
            this.lName.Int1 = 0;
            this.lName.Location = new System.Drawing.Point(469, 9);
            this.lName.Name = "lName";
            this.lName.pText1 = "";
            this.lName.pText2 = "";
            this.lName.pText3 = "";
            this.lName.Size = new System.Drawing.Size(63, 17);
            this.lName.TabIndex = 1;
            this.lName.Text = "AMOUNT";
            this.lName.UseCompatibleTextRendering = true;
            // 
            // lItemCode
            // 
            this.lItemCode.Int1 = 0;
            this.lItemCode.Location = new System.Drawing.Point(12, 9);
            this.lItemCode.Name = "lItemCode";
            this.lItemCode.pText1 = "";
            this.lItemCode.pText2 = "";
            this.lItemCode.pText3 = "";
            this.lItemCode.Size = new System.Drawing.Size(129, 17);
            this.lItemCode.TabIndex = 1;
            this.lItemCode.Text = "ITEM CODE";
            this.lItemCode.UseCompatibleTextRendering = true;
            // 
            // dlgFA_Accesories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 102);
            this.ControlBox = true;
            this.Controls.Add(this.lItemCode);
            this.Controls.Add(this.tbItemCode);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.tbAmount);
            this.Controls.Add(this.lName);
            this.Controls.Add(this.lAmount);
            this.Name = "dlgFA_Accesories";
            this.Text = "cardex";
            this.Load += new System.EventHandler(this.dlgFA_cardex_Load);
            this.Controls.SetChildIndex(this.lAmount, 0);
            this.Controls.SetChildIndex(this.lName, 0);
            this.Controls.SetChildIndex(this.tbAmount, 0);
            this.Controls.SetChildIndex(this.tbName, 0);
            this.Controls.SetChildIndex(this.tbItemCode, 0);
            this.Controls.SetChildIndex(this.lItemCode, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
