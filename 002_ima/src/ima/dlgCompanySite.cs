/*
 * A Windows Forms dialog that creates or edits one m_CompanySite row, which holds only a name.
 * Setup loads an existing row when given an id other than -1 and fills the text box. The OK
 * handler checks that the name is not blank. It then runs an UPDATE or an INSERT inside a
 * transaction, and reads back the new key on insert. The dialog closes with OK only when no
 * exception occurs. The shared field recID selects the mode: -1 means a new record, any other
 * value is the key being edited.
 */
namespace ima
{
    using DatabaseUtils;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Data.Odbc;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;
    using Utils.Definitions;
    using pComponents;

    /// <summary>
    /// PURPOSE:
    ///     Formular pentru inserare/modificare entitate companie
    /// </summary>
    public class dlgCompanySite : Repository.dlgBase
    {
        pTextBox txtCompanySiteName;
        pLabel lblCompanySiteName;
        /// <summary>
        /// -1 means insert mode; after a successful insert it holds the key read back from the
        /// table.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        private IContainer components = null;
        public dlgCompanySite()
        {
            this.InitializeComponent();
        }

        private void dlgCompanySite_Load(object sender, EventArgs e)
        {
            base.SetTitle(this.recID, this.copyID);
            this.txtCompanySiteName.Focus();
        }

        /// <summary>
        /// Returns 0 on success, including id -1, where nothing is loaded and the box stays empty.
        /// Returns -1 when the query reports a nonzero result or any exception is thrown, which is
        /// logged.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                this.recID = id;
                if (this.recID != -1)
                {

                    TDataSetStruct Result = new TDataSetStruct();
                    Result = DBUtils.GetDataSet("SELECT * FROM m_CompanySite WHERE CompanySiteID = " + this.recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    if (Result.BasePackage.Result != 0) { return -1; }

                    // If no row matches the id, Rows[0] throws, so the catch logs the error and
                    // Setup returns -1.
                    DataRow dr = Result.dataSet.Tables[0].Rows[0];
                    this.FillControls(dr);
                }
                return 0;
            }
            catch (Exception e)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Editare Entitati Companie: " + e.Message);
                return -1;
            }
        }

        private void FillControls(DataRow dr)
        {
            this.txtCompanySiteName.Text = dr["CompanySiteName"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trim makes a name of only spaces count as blank; the dialog stays open and the focus
            // returns to the box.
            if (this.txtCompanySiteName.Text.Trim() == "")
            {
                gf.pMessage("Introduceti denumirea companiei", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                this.txtCompanySiteName.Focus();
            }
            else
            {
                DbCommand dbCommand = null;

                // recID picks the statement: any value other than -1 updates that row, and -1
                // inserts a new one.
                if (this.recID != -1)
                {
                    dbCommand = DBUtils.CommandUpdate();

                    dbCommand.CommandText = @"UPDATE m_CompanySite SET
                                CompanySiteName = @CompanySiteName

                                WHERE CompanySiteID = " + this.recID.ToString();
                }
                else
                {

                    dbCommand = DBUtils.CommandInsert();

                    dbCommand.CommandText = @"INSERT INTO m_CompanySite(
                                CompanySiteName
                                ) VALUES (
                                @CompanySiteName
                                )";
                }


                dbCommand.Parameters.Add(DBUtils.GetDBParamString("CompanySiteName", this.txtCompanySiteName.Text));
                // If a later step throws after ReturnPK has set a new key, the catch restores -1,
                // so the next OK inserts again rather than updating.
                int prevRecID = this.recID;

                try
                {
                    var result = DBUtils.BeginTransaction();
                    dbCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    dbCommand.ExecuteNonQuery();

                    // The key is read inside the same transaction, before Commit.
                    if (this.recID == -1)
                        this.recID = DBUtils.ReturnPK("m_CompanySite", "CompanySiteID");

                    var baseError = DBUtils.Commit();

                    this.DelRecOnExit = false;
                }
                catch (Exception ex)
                {
                    var baseError = DBUtils.Rollback();
                    this.recID = prevRecID;

                    // Duplicate errors only move focus back to the name box, while other errors
                    // are logged; in both cases the dialog stays open for another try.
                    if (Functions.IsDuplicate(ex.Message))
                    {
                        this.txtCompanySiteName.Focus();
                        return;
                    }
                    else
                    {
                        FileUtils.WriteInLogIMA("Eroare la salvarea entitatii companie: " + ex.Message);
                        return;
                    }
                }

                // Reached only after a successful save.
                this.DialogResult = DialogResult.OK;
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
        /// Lays out the name box and label and wires the OK click and Load handlers that drive the
        /// flow above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(dlgCompanySite));
            this.txtCompanySiteName = new pTextBox();
            this.lblCompanySiteName = new pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            base.SuspendLayout();
            this.pPanel1.Location = new Point(0, 0x7a);
            this.pPanel1.Size = new Size(0x17e, 0x24);
            this.pPanel1.TabIndex = 1;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.pPanel3.Location = new Point(0xac, 1);
            this.pPanel3.TabIndex = 0;
            this.imlGridMenu.ImageStream = (ImageListStreamer)manager.GetObject("imlGridMenu.ImageStream");
            this.imlGridMenu.Images.SetKeyName(0, "noimage");
            this.imlGridMenu.Images.SetKeyName(1, "pencil.ico");
            this.imlGridMenu.Images.SetKeyName(2, "delete.ico");
            this.imlGridMenu.Images.SetKeyName(3, "Stop_16x16.ico");
            this.imlGridMenu.Images.SetKeyName(4, "Copy_16x16.ico");
            this.txtCompanySiteName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCompanySiteName.BackColor = Color.White;
            this.txtCompanySiteName.DefaultValue = double.NaN;
            this.txtCompanySiteName.Font = new Font("Microsoft Sans Serif", 9f);
            this.txtCompanySiteName.Location = new Point(12, 0x23);
            this.txtCompanySiteName.Multiline = true;
            this.txtCompanySiteName.Name = "pTextBox1";
            this.txtCompanySiteName.pColor = Color.White;
            this.txtCompanySiteName.pFont = new Font("Microsoft Sans Serif", 9f);
            this.txtCompanySiteName.pNegativeColor = Color.MistyRose;
            this.txtCompanySiteName.pNegativeFont = new Font("Microsoft Sans Serif", 9f);
            this.txtCompanySiteName.pReadOnlyColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.txtCompanySiteName.pReadOnlyFont = new Font("Microsoft Sans Serif", 9f);
            this.txtCompanySiteName.pText1 = "";
            this.txtCompanySiteName.pText2 = "";
            this.txtCompanySiteName.pText3 = "";
            this.txtCompanySiteName.pType = TEditType.etText;
            this.txtCompanySiteName.Size = new Size(0x166, 0x4b);
            this.txtCompanySiteName.TabIndex = 0;
            this.txtCompanySiteName.Value = "";
            this.lblCompanySiteName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblCompanySiteName.Int1 = 0;
            this.lblCompanySiteName.Location = new Point(12, 9);
            this.lblCompanySiteName.Name = "pLabel1";
            this.lblCompanySiteName.pText1 = "";
            this.lblCompanySiteName.pText2 = "";
            this.lblCompanySiteName.pText3 = "";
            this.lblCompanySiteName.Size = new Size(0x166, 0x17);
            this.lblCompanySiteName.TabIndex = 6;
            this.lblCompanySiteName.Text = "CompanySiteName";
            this.lblCompanySiteName.TextAlign = ContentAlignment.BottomLeft;
            this.lblCompanySiteName.UseCompatibleTextRendering = true;
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x17e, 158);
            this.ControlBox = true;
            base.Controls.Add(this.txtCompanySiteName);
            base.Controls.Add(this.lblCompanySiteName);
            base.Name = "dlgCompanySite";
            this.Text = "m_CompanySite";
            base.Load += new EventHandler(this.dlgCompanySite_Load);
            base.Controls.SetChildIndex(this.pPanel1, 0);
            base.Controls.SetChildIndex(this.lblCompanySiteName, 0);
            base.Controls.SetChildIndex(this.txtCompanySiteName, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
