/*
 * Edits one row of the firmowner table in a modal dialog built on dlgBase. A caller constructs the
 * form, calls Setup with a row id (or -1 for a new owner) and then shows it; Load uses recID and
 * copyID for the title, so Setup has to run before the form is shown. Setup reads the row and
 * fills four text boxes. The OK handler validates, checks for a duplicate owner name, then runs an
 * INSERT or UPDATE inside a transaction and closes with OK. recID is the shared state that picks
 * insert or update and, after an insert, holds the new key.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;
using System.Data.Common;

using Repository;

using pComponents;
using DatabaseUtils;
using Utils;

namespace ima
{
    /// <summary>
    /// Summary description for dlgCompanyOwner.
    /// </summary>
    public class dlgCompanyOwner : Repository.dlgBase
    {
        private pComponents.pLabel pLabel63;
        private pComponents.pTextBox tbCompanyOwnerName;
        private pComponents.pTextBox tbCompanyOwnerAddress;
        private pComponents.pLabel pLabel59;
        private pComponents.pTextBox tbCompanyOwnerAutocode;
        private pComponents.pLabel pLabel60;
        private pComponents.pLabel pLabel61;
        /// <summary>
        /// Entry box for the МОЛ value; it is typed as a float box in initializeComponent, and its
        /// text is sent to the database as a decimal parameter.
        /// </summary>
        private pComponents.pTextBox tbCompanyOwnerMOL;
        /// <summary>
        /// -1 means a new record. Setup sets it to the id being edited, and btnOK_Click replaces -1
        /// with the key returned after a successful insert.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only read here as the second argument to SetTitle on Load; nothing in this class changes
        /// it from -1.
        /// </summary>
        public int copyID = -1;

        /// <summary>
        /// Disposed in Dispose only when non-null; nothing in this class adds components to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only; no data is read until Setup is called.
        /// </summary>
        public dlgCompanyOwner()
        {
            initializeComponent();
        }

        private void dlgCompanyOwner_Load(object sender, System.EventArgs e)
        {
            // Reads recID and copyID at Load time, so values set by Setup after the form is shown
            // would not reach the title.
            SetTitle(recID, copyID);

            tbCompanyOwnerName.Focus();
        }

        /// <summary>
        /// Returns 0 when id is -1 (no query, empty form for a new owner) or when the row loaded;
        /// returns -1 on a nonzero result code or any exception. Example: Setup(7) queries
        /// firmownerid=7 and fills the boxes from the first row. recID is assigned before the
        /// query, so it keeps the id even when loading fails.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                if (recID != -1)
                {
                    // The integer id is appended to the SQL text, and the query runs with the lock
                    // command timeout from DBUtils.
                    var record = DBUtils.GetDataSet("select * from firmowner where firmownerid=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    // A nonzero Result is treated as a failed read; the controls stay untouched.
                    if (record.BasePackage.Result != 0) return -1;

                    // Only the first row is used. An id with no matching row makes Rows[0] throw,
                    // which the catch turns into -1.
                    var _row = record.dataSet.Tables[0].Rows[0];
                    SetupControls(_row);
                }
                return 0;
            }
            catch (Exception ex)
            {
                // The returned status from Rollback is not checked; the error text is then written
                // to the log.
                global::Utils.Definitions.TBaseStruct basePackage = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Грешка: dlgCompanyOwner.Setup(): " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// ToString on a DBNull column gives an empty string, so null name, address or autocode
        /// values show as blank. МОЛ is only set when not null, and is converted to double and
        /// formatted by Functions.MakeDouble; a null leaves the box at its designer value.
        /// </summary>
        private void SetupControls(DataRow _row)
        {
            tbCompanyOwnerName.Text = _row["OwnerName"].ToString();
            tbCompanyOwnerAddress.Text = _row["OwnerAddress"].ToString();
            tbCompanyOwnerAutocode.Text = _row["OwnerAutocode"].ToString();
            if (_row["OwnerMOL"] != DBNull.Value)
                tbCompanyOwnerMOL.Text = Functions.MakeDouble(Convert.ToDouble(_row["OwnerMOL"]));
        }

        /// <summary>
        /// Checks run in a fixed order: name, then МОЛ, then the duplicate check, then the save.
        /// Each failure leaves the dialog open with focus on the offending box. Trim means a value
        /// of only spaces counts as empty, but the untrimmed text is what gets saved.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (tbCompanyOwnerName.Text.Trim() == "")
            {
                global::Utils.gf.pMessage("Въведете име на наименованието на собственика!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                tbCompanyOwnerName.Focus();
            }
            else
                if (tbCompanyOwnerMOL.Text.Trim() == "")
                {
                    global::Utils.gf.pMessage("Въведете МОЛ!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    tbCompanyOwnerMOL.Focus();
                }
                else
                {
                    //проверка за дублиран запис
                    if (Functions.CheckDuplicateRecords("firmowner", "FirmOwnerID", "OwnerName", tbCompanyOwnerName.Text, false, recID))
                    {
                        tbCompanyOwnerName.Focus();
                        return;
                    }


                    DbCommand _dbCommand = null;
                    // recID still -1 means the dialog was set up for a new record, so an INSERT is
                    // built; otherwise the UPDATE targets the row by the id appended to the WHERE
                    // clause.
                    if (recID != -1)
                    {
                        _dbCommand = DBUtils.CommandUpdate();
                        _dbCommand.CommandText = @"UPDATE firmowner SET OwnerName = @OwnerName,
                                            OwnerAddress=@OwnerAddress, OwnerAutocode = @OwnerAutocode, OwnerMOL = @OwnerMOL
                                            where firmownerID = " + recID.ToString();
                    }
                    else
                    {
                        _dbCommand = DBUtils.CommandInsert();

                        _dbCommand.CommandText = "insert into firmowner(OwnerName, OwnerAddress, OwnerAutocode, OwnerMOL) " +
                                                "values(@OwnerName, @OwnerAddress, @OwnerAutocode, @OwnerMOL)";
                    }

                    // Both commands use the same four parameter names, so the parameters are added
                    // once after the command text is chosen. Address and autocode may be empty;
                    // only name and МОЛ were checked.
                    _dbCommand.Parameters.Add(DBUtils.GetDBParamString("@OwnerName", tbCompanyOwnerName.Text));
                    _dbCommand.Parameters.Add(DBUtils.GetDBParamString("@OwnerAddress", tbCompanyOwnerAddress.Text));
                    _dbCommand.Parameters.Add(DBUtils.GetDBParamString("@OwnerAutocode", tbCompanyOwnerAutocode.Text));
                    // The МОЛ text goes to the decimal helper as a string; it was only checked for
                    // being non-blank above.
                    _dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@OwnerMOL", tbCompanyOwnerMOL.Text));

                    // Saved so a failure after ReturnPK can put recID back to -1; a later OK click
                    // then tries an insert again instead of updating a row that was rolled back.
                    int _origRecID = recID;
                    try
                    {
                        // The transaction must be opened and attached to the command before
                        // ExecuteNonQuery, so the insert or update and the key lookup run in the
                        // same transaction.
                        DBUtils.BeginTransaction();
                        _dbCommand.Transaction = DBUtils.dbTransaction;

                        _dbCommand.ExecuteNonQuery();

                        if (recID == -1)
                            recID = DBUtils.ReturnPK("firmowner", "FirmOwnerID");

                        // Commit's returned status is not checked; reaching the next line is
                        // treated as success.
                        global::Utils.Definitions.TBaseStruct basePackage = DBUtils.Commit();

                        // Cleared only after a commit that did not throw; every failure path
                        // returns before this.
                        DelRecOnExit = false;
                    }
                    catch (Exception ex)
                    {
                        // Any exception from begin, execute, key lookup or commit lands here.
                        // After the rollback recID is restored, and the dialog stays open on both
                        // return paths because DialogResult is never set.
                        global::Utils.Definitions.TBaseStruct basePackage = DBUtils.Rollback();
                        recID = _origRecID;
                        // A duplicate-key message returns quietly with focus on the name box; any
                        // other error is logged before returning.
                        if (Functions.IsDuplicate(ex.Message)) { tbCompanyOwnerName.Focus(); return; }
                        FileUtils.WriteInLogIMA("Грешка в btnOK_Click(): " + ex.Message);
                        return;
                    }


                    // Setting DialogResult on a form shown with ShowDialog closes it, so the
                    // caller sees OK only after a completed save, with recID holding the saved
                    // row's key.
                    DialogResult = DialogResult.OK;
                }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets dlgBase release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the four inputs and their labels from top to bottom: name at y 35, autocode at
        /// 86, МОЛ at 137 and address at 188. pPanel1, pPanel3, btnOK and imlGridMenu are used
        /// without being created here, so they come from dlgBase.
        /// </summary>
        private void initializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgCompanyOwner));
            this.pLabel63 = new pComponents.pLabel();
            this.tbCompanyOwnerName = new pComponents.pTextBox();
            this.tbCompanyOwnerAddress = new pComponents.pTextBox();
            this.pLabel59 = new pComponents.pLabel();
            this.tbCompanyOwnerAutocode = new pComponents.pTextBox();
            this.pLabel60 = new pComponents.pLabel();
            this.pLabel61 = new pComponents.pLabel();
            this.tbCompanyOwnerMOL = new pComponents.pTextBox();
            // Layout is suspended on the form and both inherited panels while properties change;
            // the matching ResumeLayout calls and PerformLayout come at the end.
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 279);
            // 279 plus this height of 36 equals the client height of 315, so the button panel sits
            // flush with the bottom edge.
            this.pPanel1.Size = new System.Drawing.Size(440, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(230, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pLabel63
            // 
            this.pLabel63.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pLabel63.Int1 = 0;
            this.pLabel63.Location = new System.Drawing.Point(12, 9);
            this.pLabel63.Name = "pLabel63";
            this.pLabel63.pText1 = "";
            this.pLabel63.pText2 = "";
            this.pLabel63.pText3 = "";
            this.pLabel63.Size = new System.Drawing.Size(344, 23);
            this.pLabel63.TabIndex = 1;
            this.pLabel63.Text = "Собственик";
            this.pLabel63.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel63.UseCompatibleTextRendering = true;
            // 
            // tbCompanyOwnerName
            // 
            this.tbCompanyOwnerName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbCompanyOwnerName.BackColor = System.Drawing.Color.White;
            this.tbCompanyOwnerName.DefaultValue = double.NaN;
            this.tbCompanyOwnerName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerName.Location = new System.Drawing.Point(12, 35);
            // Limits the name to 150 characters as typed; the address box sets no MaxLength.
            this.tbCompanyOwnerName.MaxLength = 150;
            this.tbCompanyOwnerName.Name = "tbCompanyOwnerName";
            this.tbCompanyOwnerName.pColor = System.Drawing.Color.White;
            this.tbCompanyOwnerName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCompanyOwnerName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCompanyOwnerName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerName.pText1 = "";
            this.tbCompanyOwnerName.pText2 = "";
            this.tbCompanyOwnerName.pText3 = "";
            // A plain text box, unlike the МОЛ box, which is set to etFloat.
            this.tbCompanyOwnerName.pType = TEditType.etText;
            this.tbCompanyOwnerName.Size = new System.Drawing.Size(416, 22);
            this.tbCompanyOwnerName.TabIndex = 0;
            this.tbCompanyOwnerName.Value = "";
            // 
            // tbCompanyOwnerAddress
            // 
            this.tbCompanyOwnerAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbCompanyOwnerAddress.BackColor = System.Drawing.Color.White;
            this.tbCompanyOwnerAddress.DefaultValue = double.NaN;
            this.tbCompanyOwnerAddress.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerAddress.Location = new System.Drawing.Point(14, 188);
            // Multiline with a height of 75, so the address can span several lines, unlike the
            // single-line boxes above it.
            this.tbCompanyOwnerAddress.Multiline = true;
            this.tbCompanyOwnerAddress.Name = "tbCompanyOwnerAddress";
            this.tbCompanyOwnerAddress.pColor = System.Drawing.Color.White;
            this.tbCompanyOwnerAddress.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerAddress.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCompanyOwnerAddress.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCompanyOwnerAddress.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerAddress.pText1 = "";
            this.tbCompanyOwnerAddress.pText2 = "";
            this.tbCompanyOwnerAddress.pText3 = "";
            this.tbCompanyOwnerAddress.pType = TEditType.etText;
            this.tbCompanyOwnerAddress.Size = new System.Drawing.Size(416, 75);
            this.tbCompanyOwnerAddress.TabIndex = 3;
            this.tbCompanyOwnerAddress.Value = "";
            // 
            // pLabel59
            // 
            this.pLabel59.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pLabel59.Int1 = 0;
            this.pLabel59.Location = new System.Drawing.Point(14, 162);
            this.pLabel59.Name = "pLabel59";
            this.pLabel59.pText1 = "";
            this.pLabel59.pText2 = "";
            this.pLabel59.pText3 = "";
            this.pLabel59.Size = new System.Drawing.Size(416, 23);
            this.pLabel59.TabIndex = 1;
            this.pLabel59.Text = "Адрес:";
            this.pLabel59.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel59.UseCompatibleTextRendering = true;
            // 
            // tbCompanyOwnerAutocode
            // 
            this.tbCompanyOwnerAutocode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbCompanyOwnerAutocode.BackColor = System.Drawing.Color.White;
            this.tbCompanyOwnerAutocode.DefaultValue = double.NaN;
            this.tbCompanyOwnerAutocode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerAutocode.Location = new System.Drawing.Point(12, 86);
            this.tbCompanyOwnerAutocode.MaxLength = 150;
            this.tbCompanyOwnerAutocode.Name = "tbCompanyOwnerAutocode";
            this.tbCompanyOwnerAutocode.pColor = System.Drawing.Color.White;
            this.tbCompanyOwnerAutocode.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerAutocode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCompanyOwnerAutocode.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerAutocode.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCompanyOwnerAutocode.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerAutocode.pText1 = "";
            this.tbCompanyOwnerAutocode.pText2 = "";
            this.tbCompanyOwnerAutocode.pText3 = "";
            this.tbCompanyOwnerAutocode.pType = TEditType.etText;
            this.tbCompanyOwnerAutocode.Size = new System.Drawing.Size(416, 22);
            this.tbCompanyOwnerAutocode.TabIndex = 1;
            this.tbCompanyOwnerAutocode.Value = "";
            // 
            // pLabel60
            // 
            this.pLabel60.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pLabel60.Int1 = 0;
            this.pLabel60.Location = new System.Drawing.Point(12, 60);
            this.pLabel60.Name = "pLabel60";
            this.pLabel60.pText1 = "";
            this.pLabel60.pText2 = "";
            this.pLabel60.pText3 = "";
            this.pLabel60.Size = new System.Drawing.Size(344, 23);
            this.pLabel60.TabIndex = 1;
            this.pLabel60.Text = "ЕИК/ДДС No:";
            this.pLabel60.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel60.UseCompatibleTextRendering = true;
            // 
            // pLabel61
            // 
            this.pLabel61.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pLabel61.Int1 = 0;
            this.pLabel61.Location = new System.Drawing.Point(12, 111);
            this.pLabel61.Name = "pLabel61";
            this.pLabel61.pText1 = "";
            this.pLabel61.pText2 = "";
            this.pLabel61.pText3 = "";
            this.pLabel61.Size = new System.Drawing.Size(344, 23);
            this.pLabel61.TabIndex = 1;
            this.pLabel61.Text = "МОЛ:";
            this.pLabel61.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel61.UseCompatibleTextRendering = true;
            // 
            // tbCompanyOwnerMOL
            // 
            this.tbCompanyOwnerMOL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbCompanyOwnerMOL.BackColor = System.Drawing.Color.White;
            this.tbCompanyOwnerMOL.DefaultValue = double.NaN;
            this.tbCompanyOwnerMOL.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerMOL.Location = new System.Drawing.Point(14, 137);
            this.tbCompanyOwnerMOL.MaxLength = 150;
            this.tbCompanyOwnerMOL.Name = "tbCompanyOwnerMOL";
            this.tbCompanyOwnerMOL.pColor = System.Drawing.Color.White;
            this.tbCompanyOwnerMOL.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerMOL.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCompanyOwnerMOL.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerMOL.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCompanyOwnerMOL.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyOwnerMOL.pText1 = "";
            this.tbCompanyOwnerMOL.pText2 = "";
            this.tbCompanyOwnerMOL.pText3 = "";
            // Float-typed entry for МОЛ; it is right-aligned and starts with a null Value instead
            // of the empty string used by the text boxes.
            this.tbCompanyOwnerMOL.pType = TEditType.etFloat;
            this.tbCompanyOwnerMOL.Size = new System.Drawing.Size(117, 22);
            this.tbCompanyOwnerMOL.TabIndex = 1;
            this.tbCompanyOwnerMOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCompanyOwnerMOL.Value = null;
            // 
            // dlgCompanyOwner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // 440 wide matches the width of pPanel1, and 315 high matches its bottom edge.
            this.ClientSize = new System.Drawing.Size(440, 315);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel63);
            this.Controls.Add(this.pLabel61);
            this.Controls.Add(this.pLabel60);
            this.Controls.Add(this.tbCompanyOwnerName);
            this.Controls.Add(this.tbCompanyOwnerAutocode);
            this.Controls.Add(this.tbCompanyOwnerMOL);
            this.Controls.Add(this.tbCompanyOwnerAddress);
            this.Controls.Add(this.pLabel59);
            this.Name = "dlgCompanyOwner";
            this.Text = "Собственик на фирмата";
            // Wires the Load handler, so the title and the initial focus on the name box are set
            // the first time the form is shown.
            this.Load += new System.EventHandler(this.dlgCompanyOwner_Load);
            // Each SetChildIndex call with 0 moves that control to the front of the z-order. The
            // last call, on pPanel1, leaves the button panel on top of the added labels and boxes.
            this.Controls.SetChildIndex(this.pLabel59, 0);
            this.Controls.SetChildIndex(this.tbCompanyOwnerAddress, 0);
            this.Controls.SetChildIndex(this.tbCompanyOwnerMOL, 0);
            this.Controls.SetChildIndex(this.tbCompanyOwnerAutocode, 0);
            this.Controls.SetChildIndex(this.tbCompanyOwnerName, 0);
            this.Controls.SetChildIndex(this.pLabel60, 0);
            this.Controls.SetChildIndex(this.pLabel61, 0);
            this.Controls.SetChildIndex(this.pLabel63, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            // Applies the layout that was held back while the properties were being set.
            this.PerformLayout();

        }
    }
}
