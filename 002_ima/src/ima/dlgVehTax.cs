/*
 * A dialog that creates or edits one record linked to a vehicle, with a text field, a date and a
 * non-negative decimal amount. The caller runs Setup with a record id (-1 for a new record) and a
 * vehicle id before showing it. Setup checks the insert right and, for an existing id, loads the
 * row through FillForm. OK checks that the amount is filled in, then writes an update or an insert
 * inside a transaction and closes with DialogResult.OK only after a commit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using DatabaseUtils;


namespace ima
{
    public class dlgVehTax : Repository.dlgBase
    {
        private pComponents.pTextBox txtAdoerVozila;
        private pComponents.pLabel pLabel3;
        private pComponents.pSpecialDateTimePicker datCelAndmeloppemiskuup;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox txtAmetikiri;
        private pComponents.pLabel lblAmetikiri;

        /// <summary>
        /// recID of -1 means insert mode; after a successful insert it holds the new key.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        public int vehicleID = -1;
        public int BJLID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgVehTax()
        {
            InitializeComponent();
        }

        #region FORM
        private void dlgVehTax_Load(object eventSender, System.EventArgs eventArgs)
        {
            SetTitle(recID, copyID);
            _ = txtAmetikiri.Focus();
        }
        #endregion


        #region FUNKCTIONS

        /// <summary>
        /// Returns -3 when the user lacks the insert right, -1 on a failed query or exception, and
        /// 0 otherwise; the insert right is checked even when an existing record is edited.
        /// </summary>
        public int Setup(int id, int VehicleID, int BJL_ID)
        {
            try
            {
                recID = id;
                vehicleID = VehicleID;
                BJLID = BJL_ID;

                if(!Functions.GetRightValue("Vaade_VehecleList", Functions.RightValues.CanInsert))
                {
                    gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                if (recID != -1)
                {
                    // Only the first row of the first table is read, so a successful query is
                    // expected to return the record.
                    var ds = DBUtils.GetDataSet(Const.GetVehTax + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (ds.BasePackage.Result != 0)
                        return -1;

                    FillForm(ds.dataSet.Tables[0].Rows[0]);

                }
                return 0;
            }
            catch (Exception ex)
            {
                var RollbackResult = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(Const.SetupError + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Null date or amount columns leave the control's designer defaults in place: a date of -1
        /// and an amount of null.
        /// </summary>
        private void FillForm(DataRow row)
        {
            txtAmetikiri.Text = row[Const.AtoesiGtMaks].ToString();

            if (row[Const.Femaatmseltuup] != DBNull.Value)
                datCelAndmeloppemiskuup.Value = (int)row[Const.Femaatmseltuup];

            if (row[Const.Ioespuie] != DBNull.Value)
                txtAdoerVozila.Value = Convert.ToDouble(row[Const.Ioespuie]);
        }

        private void btnOK_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Only the amount is required; an empty text field and an unchanged date are saved as
            // they are.
            if (txtAdoerVozila.Text.Trim() == "")
            {
                _ = gf.pMessage(Const.TaKsepepdatleO, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                _ = txtAdoerVozila.Focus();
                return;
            }

            DbCommand command = null;
            if (recID != -1)
            {
                command = DBUtils.CommandUpdate();
                command.CommandText = Const.UpdateTable + Const.OugemkelbkvuautiOA_U + recID.ToString();
            }
            else
            {
                command = DBUtils.CommandInsert();
                command.CommandText = Const.InsertTable + Const.OugemkelbkvuautiOA_I;

                // Insert-only parameters go in first: a fixed value of 2 and the vehicle id. The
                // shared fields are added after them in both modes.
                command.Parameters.Add(DBUtils.GetDBParamInt32(Const.Auovkncd, 2));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Const.adoervzaaid, vehicleID));
            }
            command.Parameters.Add(DBUtils.GetDBParamString(Const.adoergtmaks, txtAmetikiri.Text));
            command.Parameters.Add(DBUtils.GetDBParamDate(Const.femaatmseltmiskutmaks, datCelAndmeloppemiskuup.Value));
            // The amount is passed as the raw text box string, not the parsed Value.
            command.Parameters.Add(DBUtils.GetDBParamDouble(Const.ioespuietmaks, txtAdoerVozila.Text));

            try
            {
                var transaction = DBUtils.BeginTransaction();
                command.Transaction = DBUtils.dbTransaction;
                int rowCount = command.ExecuteNonQuery();

                // The key is read inside the open transaction, before commit, so recID holds the
                // new row's id.
                if (recID == -1)
                    recID = DBUtils.ReturnPK(Const.ioesIOEmgmakOsmdcOVacDaDsVad, Const.OugemkelbkvuautiOA);

                var CommitResult = DBUtils.Commit();

                // Cleared only after a commit, so a failed save leaves the base dialog's cleanup
                // flag unchanged.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                var RollbackResult = DBUtils.Rollback();

                // On a duplicate the dialog stays open with focus on the amount; other errors are
                // logged and the dialog stays open as well.
                if (Functions.IsDuplicate(ex.Message))
                {
                    txtAdoerVozila.Focus();
                    return;
                }

                FileUtils.WriteInLogIMA(Const.SQLError_Transaction + ex.Message);
                return;
            }

            // Reached only when the save succeeded; every catch path returns early and keeps the
            // dialog open.
            DialogResult = DialogResult.OK;
        }


        #endregion


        #region INITIALIZE COMPONENTS
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The amount box is set to float input with negatives disallowed, and the date picker
        /// starts at -1 until FillForm sets it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehTax));
            this.txtAdoerVozila = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.datCelAndmeloppemiskuup = new pComponents.pSpecialDateTimePicker();
            this.pLabel2 = new pComponents.pLabel();
            this.txtAmetikiri = new pComponents.pTextBox();
            this.lblAmetikiri = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();

            this.pPanel1.Location = new System.Drawing.Point(0, 114);
            this.pPanel1.Size = new System.Drawing.Size(283, 36);
            this.pPanel1.TabIndex = 4;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);

            this.pPanel3.Location = new System.Drawing.Point(83, 1);
            this.pPanel3.TabIndex = 0;
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");

            this.txtAdoerVozila.BackColor = System.Drawing.Color.White;
            this.txtAdoerVozila.DefaultValue = double.NaN;
            this.txtAdoerVozila.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAdoerVozila.Location = new System.Drawing.Point(12, 82);
            this.txtAdoerVozila.MaxLength = 150;
            this.txtAdoerVozila.Name = "txtAdoerVozila";
            this.txtAdoerVozila.pAllowNegative = false;
            this.txtAdoerVozila.pColor = System.Drawing.Color.White;
            this.txtAdoerVozila.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAdoerVozila.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtAdoerVozila.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAdoerVozila.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtAdoerVozila.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAdoerVozila.pText1 = "";
            this.txtAdoerVozila.pText2 = "";
            this.txtAdoerVozila.pText3 = "";
            this.txtAdoerVozila.pType = TEditType.etFloat;
            this.txtAdoerVozila.Size = new System.Drawing.Size(100, 22);
            this.txtAdoerVozila.TabIndex = 1;
            this.txtAdoerVozila.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdoerVozila.Value = null;

            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 60);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(100, 19);
            this.pLabel3.TabIndex = 116;
            this.pLabel3.Text = "Auto GT m.";
            this.pLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel3.UseCompatibleTextRendering = true;

            this.datCelAndmeloppemiskuup.EditorBackColor = SystemColors.Window;
            this.datCelAndmeloppemiskuup.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.datCelAndmeloppemiskuup.Location = new System.Drawing.Point(137, 82);
            this.datCelAndmeloppemiskuup.Name = "datCelAndmeloppemiskuup";
            this.datCelAndmeloppemiskuup.Size = new System.Drawing.Size(134, 22);
            this.datCelAndmeloppemiskuup.TabIndex = 2;
            this.datCelAndmeloppemiskuup.UseShortTimeFormat = false;
            this.datCelAndmeloppemiskuup.Value = -1;

            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(137, 60);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(134, 19);
            this.pLabel2.TabIndex = 115;
            this.pLabel2.Text = "Esmane mais. kuup.";
            this.pLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel2.UseCompatibleTextRendering = true;

            this.txtAmetikiri.BackColor = System.Drawing.Color.White;
            this.txtAmetikiri.DefaultValue = double.NaN;
            this.txtAmetikiri.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAmetikiri.Location = new System.Drawing.Point(12, 29);
            this.txtAmetikiri.MaxLength = 255;
            this.txtAmetikiri.Name = "txtAmetikiri";
            this.txtAmetikiri.pAllowNegative = false;
            this.txtAmetikiri.pColor = System.Drawing.Color.White;
            this.txtAmetikiri.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAmetikiri.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtAmetikiri.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAmetikiri.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtAmetikiri.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAmetikiri.pText1 = "";
            this.txtAmetikiri.pText2 = "";
            this.txtAmetikiri.pText3 = "";
            this.txtAmetikiri.pType = TEditType.etText;
            this.txtAmetikiri.Size = new System.Drawing.Size(259, 22);
            this.txtAmetikiri.TabIndex = 0;
            this.txtAmetikiri.Value = "";

            this.lblAmetikiri.Int1 = 0;
            this.lblAmetikiri.Location = new System.Drawing.Point(12, 7);
            this.lblAmetikiri.Name = "lblAmetikiri";
            this.lblAmetikiri.pText1 = "";
            this.lblAmetikiri.pText2 = "";
            this.lblAmetikiri.pText3 = "";
            this.lblAmetikiri.Size = new System.Drawing.Size(259, 19);
            this.lblAmetikiri.TabIndex = 116;
            this.lblAmetikiri.Text = "Ametikiri";
            this.lblAmetikiri.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblAmetikiri.UseCompatibleTextRendering = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 150);
            this.ControlBox = true;
            this.Controls.Add(this.txtAmetikiri);
            this.Controls.Add(this.txtAdoerVozila);
            this.Controls.Add(this.lblAmetikiri);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.datCelAndmeloppemiskuup);
            this.Controls.Add(this.pLabel2);
            this.Name = "dlgVehTax";
            this.Text = "Spetsifikatsioon";
            this.Load += new System.EventHandler(this.dlgVehTax_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.datCelAndmeloppemiskuup, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.lblAmetikiri, 0);
            this.Controls.SetChildIndex(this.txtAdoerVozila, 0);
            this.Controls.SetChildIndex(this.txtAmetikiri, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
