/*
 * A modal edit dialog for one row of company_executives, holding a name, a legal ID, a position
 * and entry and exit dates. Setup loads an existing row by ID into the controls, or leaves them
 * blank when given -1. The OK handler checks the name, then runs a parameterised UPDATE or INSERT
 * inside a transaction. recID is the shared state: -1 means a new record, and after an insert it
 * holds the new key. The Load handler passes recID and copyID to SetTitle, so both must be set
 * before the form is shown.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using Repository;
using Utils;

namespace ima
{
    public class dlgCompanyExecutive : dlgBase
    {
        private pLabel lblName;
        private pLabel lblPosition;
        private pTextBox edtName;
        private pTextBox edtPosition;
        private pTextBox edtLegalID;
        private pLabel lblLegalID;
        private pSpecialDateTimePicker pSpecDateIn;
        private pLabel lblDateIn;
        private pLabel lblDateOut;
        private pSpecialDateTimePicker pSpecDateOut;
        /// <summary>
        /// -1 marks a new record; otherwise the ID of the row being edited. A successful insert
        /// replaces it with the generated key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// In this class it is only read, as the second argument to SetTitle.
        /// </summary>
        public int copyID = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgCompanyExecutive()
        {
            InitializeComponent();
        }

        private void dlgCompanyExecutive_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            edtName.Focus();
        }

        /// <summary>
        /// Returns 0 on success, which includes id = -1 where nothing is loaded. Returns -1 when
        /// the query's Result is nonzero, or on an exception, which also issues a rollback and logs
        /// the message.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                if (recID != -1)
                {
                    Utils.Definitions.TDataSetStruct tDataSetStruct = default(Utils.Definitions.TDataSetStruct);
                    tDataSetStruct = DatabaseUtils.DBUtils.GetDataSet("select * from company_executives where ID=" + recID,
                        DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (tDataSetStruct.BasePackage.Result != 0)
                    {
                        return -1;
                    }
                    LoadRecord(tDataSetStruct.dataSet.Tables[0].Rows[0]);
                }

                return 0;
            }
            catch (Exception ex)
            {
                Utils.Definitions.TBaseStruct tBaseStruct = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Erro na carga do diretor ... " + ex.Message);
                return -1;
            }
        }

        private void LoadRecord(DataRow row)
        {
            edtName.Text = row["name"].ToString();
            edtLegalID.Text = row["legalID"].ToString();
            edtPosition.Text = row["position"].ToString();
            // Dates are stored as ints. A NULL column leaves the picker at its current value,
            // which on a fresh dialog is -1 from InitializeComponent.
            if (row["dateIn"] != DBNull.Value)
                pSpecDateIn.Value = (int)row["dateIn"];
            if (row["dateOut"] != DBNull.Value)
                pSpecDateOut.Value = (int)row["dateOut"];
        }

        /// <summary>
        /// Checks run in order and each failure returns focus to the name field: a blank or
        /// whitespace-only name shows a message, then CheckDuplicateRecords returning true stops
        /// the save. Only after both checks pass is a command built.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (edtName.Text.Trim() == "")
            {
                DialogResult dialogResult = gf.pMessage("Informe o nome do diretor.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                edtName.Focus();
            }
            else if (Functions.CheckDuplicateRecords("company_executives", "ID", "name", edtName.Text,
                         false, recID))
            {
                edtName.Focus();
            }
            else
            {
                DbCommand dbCommand = null;
                // recID alone chooses between updating the edited row and inserting a new one.
                if (recID != -1)
                {
                    dbCommand = DBUtils.CommandUpdate();
                    dbCommand.CommandText = "update `company_executives` set " +
                                            "`name`=?name " +
                                            ",`legalID`=?legalID " +
                                            ",`position`=?position " +
                                            ",`dateIn`=?dateIn " +
                                            ",`dateOut`=?dateOut " +
                                            "where `ID`=" + recID;
                }
                else
                {
                    dbCommand = DBUtils.CommandInsert();
                    dbCommand.CommandText = "insert into `company_executives` " +
                                            "( `name` " +
                                            ", `legalID` " +
                                            ", `position` " +
                                            ", `dateIn` " +
                                            ", `dateOut` " +
                                            ") values ( " +
                                            "?name " +
                                            ",?legalID " +
                                            ",?position " +
                                            ",?dateIn " +
                                            ",?dateOut " +
                                            ")";
                }

                // The same five parameters fit both statements because their names match the
                // placeholders in each.
                dbCommand.Parameters.Add(DBUtils.GetDBParamString("?name", edtName.Text));
                dbCommand.Parameters.Add(DBUtils.GetDBParamString("?legalID", edtLegalID.Text));
                int index2 =
                    dbCommand.Parameters.Add(DBUtils.GetDBParamString("?position", edtPosition.Text));
                dbCommand.Parameters.Add(DBUtils.GetDBParamDate("?dateIn", pSpecDateIn.Value));
                dbCommand.Parameters.Add(DBUtils.GetDBParamDate("?dateOut", pSpecDateOut.Value));
                try
                {
                    DBUtils.BeginTransaction();
                    dbCommand.Transaction = DBUtils.dbTransaction;
                    int num = dbCommand.ExecuteNonQuery();
                    // The key is read after the insert and before the commit, inside the same
                    // transaction, so recID names the new row when the dialog closes.
                    if (recID == -1)
                    {
                        recID = DBUtils.ReturnPK("company_executives", "ID");
                    }

                    Definitions.TBaseStruct tBaseStruct = DBUtils.Commit();
                    // Cleared only after a commit; every failure path returns before this line, so
                    // it keeps its earlier value.
                    DelRecOnExit = false;
                }
                catch (Exception ex)
                {
                    DBUtils.Rollback();
                    // A duplicate-key error from the database keeps the dialog open with focus on
                    // the name; other errors are logged and also keep the dialog open.
                    if (Functions.IsDuplicate(ex.Message))
                    {
                        edtName.Focus();
                        return;
                    }

                    FileUtils.WriteInLogIMA("Erro na gravação da diretoria.. " + ex.Message);
                    return;
                }

                // Reached only when the save succeeded. Setting DialogResult closes a modal
                // dialog, while the early returns above leave it open for correction.
                DialogResult = DialogResult.OK;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab order runs name, position, entry date, exit date, legal ID, then the button
        /// panel at 5. Each SetChildIndex(…, 0) call moves that control to the front of the
        /// z-order, so the last one called ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager =
                new System.ComponentModel.ComponentResourceManager(typeof(dlgCompanyExecutive));
            lblName = new pLabel();
            lblPosition = new pLabel();
            edtName = new pTextBox();
            edtPosition = new pTextBox();
            edtLegalID = new pTextBox();
            lblLegalID = new pLabel();
            pSpecDateIn = new pSpecialDateTimePicker();
            lblDateIn = new pLabel();
            lblDateOut = new pLabel();
            pSpecDateOut = new pSpecialDateTimePicker();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            this.SuspendLayout();
            pPanel1.Location = new System.Drawing.Point(0, 277);
            pPanel1.Size = new System.Drawing.Size(383, 36);
            pPanel1.TabIndex = 5;
            btnOK.Click += btnOK_Click;
            this.Load += dlgCompanyExecutive_Load;
            pPanel3.Location = new System.Drawing.Point(173, 1);
            pPanel3.TabIndex = 0;
            imlGridMenu.ImageStream =
                (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject("imlGridMenu.ImageStream");
            imlGridMenu.Images.SetKeyName(0, "add_record_24x24.png");
            imlGridMenu.Images.SetKeyName(1, "view_record_24x24.png");
            imlGridMenu.Images.SetKeyName(2, "edit_record_24x24.png");
            imlGridMenu.Images.SetKeyName(3, "delete_record_24x24.png");
            imlGridMenu.Images.SetKeyName(4, "copy_record_24x24.png");
            lblName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                                                                                              | System.Windows.Forms.AnchorStyles.Right)));
            lblName.Int1 = 0;
            lblName.Location = new System.Drawing.Point(12, 9);
            lblName.Name = "label1";
            lblName.pText1 = "";
            lblName.pText2 = "";
            lblName.pText3 = "";
            lblName.Size = new System.Drawing.Size(359, 23);
            lblName.TabIndex = 10;
            lblName.Text = "Nome";
            lblName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblName.UseCompatibleTextRendering = true;
            lblPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                                                                                              | System.Windows.Forms.AnchorStyles.Right)));
            lblPosition.Int1 = 0;
            lblPosition.Location = new System.Drawing.Point(12, 60);
            lblPosition.Name = "label3";
            lblPosition.pText1 = "";
            lblPosition.pText2 = "";
            lblPosition.pText3 = "";
            lblPosition.Size = new System.Drawing.Size(359, 23);
            lblPosition.TabIndex = 8;
            lblPosition.Text = "Cargo";
            lblPosition.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblPosition.UseCompatibleTextRendering = true;
            edtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                                                                                              | System.Windows.Forms.AnchorStyles.Right)));
            edtName.BackColor = System.Drawing.Color.White;
            edtName.DefaultValue = double.NaN;
            edtName.Font = new System.Drawing.Font("Arial", 9F);
            edtName.Location = new System.Drawing.Point(12, 35);
            edtName.MaxLength = 150;
            edtName.Name = "edtName";
            edtName.pColor = System.Drawing.Color.White;
            edtName.pFont = new System.Drawing.Font("Arial", 9F);
            edtName.pNegativeColor = System.Drawing.Color.MistyRose;
            edtName.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            edtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            edtName.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            edtName.pText1 = "";
            edtName.pText2 = "";
            edtName.pText3 = "";
            edtName.pType = TEditType.etText;
            edtName.Size = new System.Drawing.Size(359, 22);
            edtName.TabIndex = 0;
            edtName.Value = "";
            edtPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                                                                                               | System.Windows.Forms.AnchorStyles.Right)));
            edtPosition.BackColor = System.Drawing.Color.White;
            edtPosition.DefaultValue = double.NaN;
            edtPosition.Font = new System.Drawing.Font("Arial", 9F);
            edtPosition.Location = new System.Drawing.Point(12, 86);
            edtPosition.MaxLength = 150;
            edtPosition.Name = "edtPosition";
            edtPosition.pColor = System.Drawing.Color.White;
            edtPosition.pFont = new System.Drawing.Font("Arial", 9F);
            edtPosition.pNegativeColor = System.Drawing.Color.MistyRose;
            edtPosition.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            edtPosition.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            edtPosition.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            edtPosition.pText1 = "";
            edtPosition.pText2 = "";
            edtPosition.pText3 = "";
            edtPosition.pType = TEditType.etText;
            edtPosition.Size = new System.Drawing.Size(359, 22);
            edtPosition.TabIndex = 1;
            edtPosition.Value = "";
            edtLegalID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                                                                                               | System.Windows.Forms.AnchorStyles.Right)));
            edtLegalID.BackColor = System.Drawing.Color.White;
            edtLegalID.DefaultValue = double.NaN;
            edtLegalID.Font = new System.Drawing.Font("Arial", 9F);
            edtLegalID.Location = new System.Drawing.Point(14, 188);
            edtLegalID.Multiline = true;
            edtLegalID.Name = "edtLegalID";
            edtLegalID.pColor = System.Drawing.Color.White;
            edtLegalID.pFont = new System.Drawing.Font("Arial", 9F);
            edtLegalID.pNegativeColor = System.Drawing.Color.MistyRose;
            edtLegalID.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            edtLegalID.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            edtLegalID.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            edtLegalID.pText1 = "";
            edtLegalID.pText2 = "";
            edtLegalID.pText3 = "";
            edtLegalID.pType = TEditType.etText;
            edtLegalID.Size = new System.Drawing.Size(359, 75);
            edtLegalID.TabIndex = 4;
            edtLegalID.Value = "";
            lblLegalID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                                                                                              | System.Windows.Forms.AnchorStyles.Right)));
            lblLegalID.Int1 = 0;
            lblLegalID.Location = new System.Drawing.Point(14, 162);
            lblLegalID.Name = "label2";
            lblLegalID.pText1 = "";
            lblLegalID.pText2 = "";
            lblLegalID.pText3 = "";
            lblLegalID.Size = new System.Drawing.Size(359, 23);
            lblLegalID.TabIndex = 7;
            lblLegalID.Text = "CPF";
            lblLegalID.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLegalID.UseCompatibleTextRendering = true;
            pSpecDateIn.EditorBackColor = System.Drawing.SystemColors.Window;
            pSpecDateIn.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            pSpecDateIn.Location = new System.Drawing.Point(14, 135);
            pSpecDateIn.Name = "pSpecDateIn";
            pSpecDateIn.Size = new System.Drawing.Size(117, 25);
            pSpecDateIn.TabIndex = 2;
            pSpecDateIn.UseShortTimeFormat = false;
            pSpecDateIn.Value = -1;
            lblDateIn.Int1 = 0;
            lblDateIn.Location = new System.Drawing.Point(14, 117);
            lblDateIn.Name = "label4";
            lblDateIn.pText1 = "";
            lblDateIn.pText2 = "";
            lblDateIn.pText3 = "";
            lblDateIn.Size = new System.Drawing.Size(164, 14);
            lblDateIn.TabIndex = 17;
            lblDateIn.Text = "Entrada";
            lblDateIn.UseCompatibleTextRendering = true;
            lblDateOut.Int1 = 0;
            lblDateOut.Location = new System.Drawing.Point(184, 117);
            lblDateOut.Name = "label5";
            lblDateOut.pText1 = "";
            lblDateOut.pText2 = "";
            lblDateOut.pText3 = "";
            lblDateOut.Size = new System.Drawing.Size(180, 14);
            lblDateOut.TabIndex = 17;
            lblDateOut.Text = "Saída";
            lblDateOut.UseCompatibleTextRendering = true;
            pSpecDateOut.EditorBackColor = System.Drawing.SystemColors.Window;
            pSpecDateOut.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            pSpecDateOut.Location = new System.Drawing.Point(184, 135);
            pSpecDateOut.Name = "pSpecDateOut";
            pSpecDateOut.Size = new System.Drawing.Size(117, 25);
            pSpecDateOut.TabIndex = 3;
            pSpecDateOut.UseShortTimeFormat = false;
            pSpecDateOut.Value = -1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 313);
            this.ControlBox = true;
            this.Controls.Add(pSpecDateOut);
            this.Controls.Add(pSpecDateIn);
            this.Controls.Add(lblDateOut);
            this.Controls.Add(lblDateIn);
            this.Controls.Add(lblName);
            this.Controls.Add(lblPosition);
            this.Controls.Add(edtName);
            this.Controls.Add(edtPosition);
            this.Controls.Add(edtLegalID);
            this.Controls.Add(lblLegalID);
            this.Name = "dlgCompanyExecutive";
            this.Text = "Diretoria";
            this.Controls.SetChildIndex(pPanel1, 0);
            this.Controls.SetChildIndex(lblLegalID, 0);
            this.Controls.SetChildIndex(edtLegalID, 0);
            this.Controls.SetChildIndex(edtPosition, 0);
            this.Controls.SetChildIndex(edtName, 0);
            this.Controls.SetChildIndex(lblPosition, 0);
            this.Controls.SetChildIndex(lblName, 0);
            this.Controls.SetChildIndex(lblDateIn, 0);
            this.Controls.SetChildIndex(lblDateOut, 0);
            this.Controls.SetChildIndex(pSpecDateIn, 0);
            this.Controls.SetChildIndex(pSpecDateOut, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
