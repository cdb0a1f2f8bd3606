/*
 * Dialog for adding or editing one manual line of an equalization record, and for switching that
 * record's is_manual flag. Setup must run before the dialog is shown. It stores the line id (-1
 * for a new line) and the parent eie_id, fills the amount and notes from an existing line, and
 * reads is_manual from the parent row. On OK the amount is checked, then the line insert or update
 * and the parent flag update run between BeginTransaction and Commit. The dialog closes with OK
 * only after a successful commit.
 */
namespace ima
{
    using DatabaseUtils;
    using global::Utils;
    using pComponents;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class dlgEIENewManualEqualization : Repository.dlgBase
    {
        private pCheckBox chkIsManual;
        private pLabel lblCurrency;
        private pTextBox txtAmount;
        private pLabel lblAmount;
        private pTextBox txtNotes;
        private pLabel lblNotes;
        /// <summary>
        /// -1 means a new line; any other value is the eiel_id being edited, and it picks INSERT or
        /// UPDATE in btnOK_Click.
        /// </summary>
        public int RecID = -1;
        /// <summary>
        /// Parent eie_id from Setup, used both as the line's eie_id and as the row whose is_manual
        /// flag is read and written.
        /// </summary>
        private int equalizationID = -1;
        private IContainer components = null;

        public dlgEIENewManualEqualization()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Always returns 0. Rows[0] requires the queried rows to exist; an empty result throws
        /// instead of leaving the fields blank.
        /// </summary>
        public int Setup(int recID, int eieID)
        {
            this.RecID = recID;
            this.equalizationID = eieID;
            if (this.RecID != -1)
            {
                this.LoadLine();
            }
            DataRow c = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM image_transfer_in_equalization WHERE eie_id =" + this.equalizationID).dataSet.Tables[0].Rows[0];
            // The stored flag is compared as text with GV.gv.TrueText, so any other value leaves
            // the box unchecked.
            this.chkIsManual.Checked = c["is_manual"].ToString() == GV.gv.TrueText;
            return 0;
        }

        private void LoadLine()
        {
            DataRow c = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM image_transfer_in_equalization_line WHERE eiel_id =" + this.RecID).dataSet.Tables[0].Rows[0];
            this.txtAmount.Text = Functions.MakeDouble(c["amount"]);
            this.txtNotes.Text = c["notes"].ToString();
        }

        private void dlgEIENewManualEqualization_Load(object sender, EventArgs e)
        {
            // Fills the currency label once, when the form loads.
            this.lblCurrency.Text = GV.gv.MainCurrency;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string commandText;
            DbCommand command;
            // new decimal(-1, -1, -1, true, 0) is decimal.MinValue, passed as the fallback value.
            // A result equal to it counts as "not a number", so the dialog stays open and focus
            // returns to the amount box.
            if (FinFunc.GetObjValDecimal(this.txtAmount.Text, new decimal(-1, -1, -1, true, 0), false) == new decimal(-1, -1, -1, true, 0))
            {
                DialogResult result = global::Utils.gf.pMessage("Должно быть число", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                this.txtAmount.Focus();
            }
            else
            {
                commandText = "";
                command = null;
                try
                {
                    if (this.RecID == -1)
                    {
                        command = DatabaseUtils.DBUtils.CommandInsert();
                        commandText = "INSERT INTO image_transfer_in_equalization_line (amount, eie_id, notes, staff_id)VALUES(@amount, @eie_id, @notes, @staff_id); ";
                        // staff_id is only written on insert; the UPDATE text does not touch it.
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@staff_id", GV.gv.UserData.ID));
                    }
                    else
                    {
                        command = DatabaseUtils.DBUtils.CommandUpdate();
                        commandText = "UPDATE image_transfer_in_equalization_line SET amount = @amount, eie_id = @eie_id, notes = @notes WHERE eiel_id = " + this.RecID;
                    }
                    command.CommandText = commandText;
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@amount", this.txtAmount.Text));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@eie_id", this.equalizationID));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@notes", this.txtNotes.Text));
                    // The transaction starts only after all parameters are built. An exception
                    // anywhere from here to Commit is caught below and rolled back.
                    DatabaseUtils.DBUtils.BeginTransaction();
                    command.Transaction = (DbTransaction) DatabaseUtils.DBUtils.dbTransaction;
                    int num6 = command.ExecuteNonQuery();
                    // Convert.ToInt32 turns the check box into 1 (checked) or 0 (unchecked) for
                    // is_manual.
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("UPDATE image_transfer_in_equalization SET is_manual = {0} WHERE eie_id = {1}", System.Convert.ToInt32(this.chkIsManual.Checked), this.equalizationID), false);
                    if (this.RecID == -1)
                    {
                        int num7 = DatabaseUtils.DBUtils.ReturnPK("image_transfer_in_equalization_line", "eiel_id");
                    }
                    DatabaseUtils.DBUtils.Commit();
                    // Set only after Commit, so a failure leaves the dialog open for another try.
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception exception)
                {
                    DatabaseUtils.DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("EIENewManualEqualization OK: " + exception.Message);
                    DialogResult result2 = global::Utils.gf.pMessage("Ошибка синхронизации. Повтори.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout code; it also hooks btnOK_Click to the inherited OK button and the Load handler
        /// that fills the currency label.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(dlgEIENewManualEqualization));
            this.chkIsManual = new pCheckBox();
            this.lblCurrency = new pLabel();
            this.txtAmount = new pTextBox();
            this.lblAmount = new pLabel();
            this.txtNotes = new pTextBox();
            this.lblNotes = new pLabel();
            base.pPanel1.SuspendLayout();
            base.pPanel3.SuspendLayout();
            base.SuspendLayout();
            base.pPanel1.Location = new Point(0, 0xa1);
            base.pPanel1.Size = new Size(0x24b, 0x24);
            base.pPanel1.TabIndex = 3;
            base.btnOK.Click += new EventHandler(this.btnOK_Click);
            base.pPanel3.Location = new Point(0x183, 1);
            base.pPanel3.TabIndex = 0;
            base.imlGridMenu.ImageStream = (ImageListStreamer) manager.GetObject("imlGridMenu.ImageStream");
            base.imlGridMenu.Images.SetKeyName(0, "");
            base.imlGridMenu.Images.SetKeyName(1, "");
            base.imlGridMenu.Images.SetKeyName(2, "");
            base.imlGridMenu.Images.SetKeyName(3, "");
            base.imlGridMenu.Images.SetKeyName(4, "");
            this.chkIsManual.Location = new Point(12, 0x81);
            this.chkIsManual.Name = "c8add9f5a3956201cc4c222b7e7f84ddd";
            this.chkIsManual.Size = new Size(0x231, 0x12);
            this.chkIsManual.TabIndex = 2;
            this.chkIsManual.Tag = "is_manual";
            this.chkIsManual.Text = "Ручная (не учитывать в расчете курсовой суммы прочих расходов)";
            this.chkIsManual.UseVisualStyleBackColor = true;
            this.lblCurrency.Int1 = 0;
            this.lblCurrency.Location = new Point(0xa1, 0x61);
            this.lblCurrency.Name = "c00f2bb71d567b4ddd13ca64e35e9977b";
            this.lblCurrency.pText1 = "";
            this.lblCurrency.pText2 = "";
            this.lblCurrency.pText3 = "";
            this.lblCurrency.Size = new Size(0x83, 0x11);
            this.lblCurrency.TabIndex = 0x1d;
            this.lblCurrency.Text = "pLabel3";
            this.lblCurrency.UseCompatibleTextRendering = true;
            this.txtAmount.BackColor = Color.White;
            this.txtAmount.DefaultValue = double.NaN;
            this.txtAmount.Font = new Font("Microsoft Sans Serif", 9f);
            this.txtAmount.Location = new Point(12, 0x5e);
            this.txtAmount.Name = "c800da3f7e632f416d9222a99bd9f1b23";
            this.txtAmount.pColor = Color.White;
            this.txtAmount.pFont = new Font("Microsoft Sans Serif", 9f);
            this.txtAmount.pNegativeColor = Color.MistyRose;
            this.txtAmount.pNegativeFont = new Font("Microsoft Sans Serif", 9f);
            this.txtAmount.pReadOnlyColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.txtAmount.pReadOnlyFont = new Font("Microsoft Sans Serif", 9f);
            this.txtAmount.pText1 = "";
            this.txtAmount.pText2 = "";
            this.txtAmount.pText3 = "";
            this.txtAmount.pType = TEditType.etFloat;
            this.txtAmount.Size = new Size(0x8f, 0x16);
            this.txtAmount.TabIndex = 1;
            this.txtAmount.TextAlign = HorizontalAlignment.Right;
            this.txtAmount.Value = null;
            this.lblAmount.Int1 = 0;
            this.lblAmount.Location = new Point(12, 0x4a);
            this.lblAmount.Name = "c3ef14bd4a7f094559acfb1e159d2c3ec";
            this.lblAmount.pText1 = "";
            this.lblAmount.pText2 = "";
            this.lblAmount.pText3 = "";
            this.lblAmount.Size = new Size(0xc0, 0x11);
            this.lblAmount.TabIndex = 0x1b;
            this.lblAmount.Text = "pLabel3";
            this.lblAmount.UseCompatibleTextRendering = true;
            this.txtNotes.BackColor = Color.White;
            this.txtNotes.DefaultValue = double.NaN;
            this.txtNotes.Font = new Font("Microsoft Sans Serif", 9f);
            this.txtNotes.Location = new Point(12, 0x29);
            this.txtNotes.Name = "c7c4bd3d096e9195bf4becf47e1c016b1";
            this.txtNotes.pColor = Color.White;
            this.txtNotes.pFont = new Font("Microsoft Sans Serif", 9f);
            this.txtNotes.pNegativeColor = Color.MistyRose;
            this.txtNotes.pNegativeFont = new Font("Microsoft Sans Serif", 9f);
            this.txtNotes.pReadOnlyColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.txtNotes.pReadOnlyFont = new Font("Microsoft Sans Serif", 9f);
            this.txtNotes.pText1 = "";
            this.txtNotes.pText2 = "";
            this.txtNotes.pText3 = "";
            this.txtNotes.pType = TEditType.etText;
            this.txtNotes.Size = new Size(0x231, 0x16);
            this.txtNotes.TabIndex = 0;
            this.txtNotes.Value = "";
            this.lblNotes.Int1 = 0;
            this.lblNotes.Location = new Point(12, 0x15);
            this.lblNotes.Name = "cf9e336d3e791b8c4bc73bbf9719b393f";
            this.lblNotes.pText1 = "";
            this.lblNotes.pText2 = "";
            this.lblNotes.pText3 = "";
            this.lblNotes.Size = new Size(0xc0, 0x11);
            this.lblNotes.TabIndex = 0x1f;
            this.lblNotes.Text = "pLabel3";
            this.lblNotes.UseCompatibleTextRendering = true;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x24b, 0xc5);
            base.ControlBox = true;
            base.Controls.Add(this.txtNotes);
            base.Controls.Add(this.lblNotes);
            base.Controls.Add(this.chkIsManual);
            base.Controls.Add(this.lblCurrency);
            base.Controls.Add(this.txtAmount);
            base.Controls.Add(this.lblAmount);
            base.Name = "dlgEIENewManualEqualization";
            this.Text = "Ручная корректировка";
            base.Load += new EventHandler(this.dlgEIENewManualEqualization_Load);
            base.Controls.SetChildIndex(base.pPanel1, 0);
            base.Controls.SetChildIndex(this.lblAmount, 0);
            base.Controls.SetChildIndex(this.txtAmount, 0);
            base.Controls.SetChildIndex(this.lblCurrency, 0);
            base.Controls.SetChildIndex(this.chkIsManual, 0);
            base.Controls.SetChildIndex(this.lblNotes, 0);
            base.Controls.SetChildIndex(this.txtNotes, 0);
            base.pPanel1.ResumeLayout(false);
            base.pPanel3.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
