/*
 * A modal form that creates or edits one database row holding a date and four amounts, tied to the
 * key in faID. The caller calls Setup first; it stores the keys, checks a right, and for an
 * existing id reads the row into the controls. Load then sets the title from recID and copyID. OK
 * rejects an empty date, builds an insert or an update with the same six parameters, and runs it
 * in the shared transaction that DBUtils holds. On insert, the new key is written back into recID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using pComponents;
using Utils;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Dialog for one depreciation entry of the asset in faID; recID of -1 means a new row,
    /// otherwise the row with that id is edited.
    /// </summary>
    public class dlgRunTime : Repository.dlgBase
    {
        private pLabel pLabel1;
        private pTextBox ptbMonto;
        private pSpecialDateTimePicker pdtpFecha;
        private pLabel pLabel2;
        private pTextBox ptbAjuste;
        private pLabel pLabel3;
        private pTextBox ptbAcumulada;
        private pLabel pLabel4;
        private pTextBox ptbResidual;
        private pLabel pLabel6;
        /// <summary>
        /// Decides insert versus update on OK; after a successful insert it holds the new key,
        /// which the caller can read once the dialog closes.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle; nothing in this class changes it.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Set by Setup and sent as the first parameter on every save.
        /// </summary>
        public int faID = -1;
        private IContainer components = null;

        public dlgRunTime()
        {
            InitializeComponent();
        }

        private void dlgA_ActivoView_Load(object sender, System.EventArgs e)
        {
            // Runs after Setup has stored recID, so the title can tell a new row from an existing
            // one.
            SetTitle(recID, copyID);

            pdtpFecha.Focus();
        }

        /// <summary>
        /// Returns 0 when ready to show, -3 when the user lacks insert rights (after a message), -1
        /// when loading the row fails.
        /// </summary>
        public int Setup(int id, int FAID)
        {
            try
            {
                // Stored before the rights check, so the fields are set even when -3 is returned.
                recID = id;
                faID = FAID;

                // The insert right is checked even when an existing row is opened for editing.
                if (!Functions.GetRightValue(A.Strings.Get(951653), Functions.RightValues.CanInsert))
                {
                    DialogResult dr = gf.pMessage(A.Strings.Get(977), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return -3;
                }

                if (recID != -1)
                {
                    // The id is appended as text to the query, which runs with the lock time-out.
                    TDataSetStruct dsStr = DBUtils.GetDataSet(A.Strings.Get(980424) + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (dsStr.BasePackage.Result != 0)
                    {
                        return -1;
                    }

                    // Takes the first row without checking the count, so an id with no row throws
                    // here and ends in the catch below.
                    DataRow row = dsStr.dataSet.Tables[0].Rows[0];

                    // Only non-null columns are copied; other controls keep their designer values
                    // of -1 (date) or null (amounts).
                    Populate_NonObjectFields(row);
                }

                return 0;
            }
            catch (Exception ex)
            {
                // Rolls back whatever transaction DBUtils holds, even though this method opens
                // none itself.
                TBaseStruct r = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(A.Strings.Get(980551) + ex.Message);

                return -1;
            }
        }

        private void Populate_NonObjectFields(DataRow dr)
        {
            // The date is cast straight to int, the picker's value type; a column of any other
            // type throws, and Setup's catch turns that into -1.
            if (dr[A.Strings.Get(980588)] != DBNull.Value)
                pdtpFecha.Value = (int)dr[A.Strings.Get(980588)];

            if (dr[A.Strings.Get(980611)] != DBNull.Value)
                ptbMonto.Value = Convert.ToDouble(dr[A.Strings.Get(980611)]);

            if (dr[A.Strings.Get(980634)] != DBNull.Value)
                ptbAcumulada.Value = Convert.ToDouble(dr[A.Strings.Get(980634)]);

            if (dr[A.Strings.Get(980665)] != DBNull.Value)
                ptbAjuste.Value = Convert.ToDouble(dr[A.Strings.Get(980665)]);

            if (dr[A.Strings.Get(980692)] != DBNull.Value)
                ptbResidual.Value = Convert.ToDouble(dr[A.Strings.Get(980692)]);
        }

        /// <summary>
        /// A date of -1 means the picker is empty; saving is refused until one is chosen.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (pdtpFecha.Value == -1)
            {
                DialogResult dr = gf.pMessage(A.Strings.Get(980727), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                pdtpFecha.Focus();
                return;
            }

            DbCommand cmd = null;

            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                // The update text gets the id appended; the insert text takes none.
                cmd.CommandText = A.Strings.Get(980808) + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = A.Strings.Get(981234);
            }

            cmd.Parameters.Add(DBUtils.GetDBParamInt32(A.Strings.Get(981662), faID));
            cmd.Parameters.Add(DBUtils.GetDBParamDate(A.Strings.Get(981683), pdtpFecha.Value));

            // The amounts are sent as the boxes' text, not their Value, so GetDBParamDouble
            // converts empty or formatted text.
            cmd.Parameters.Add(DBUtils.GetDBParamDouble(A.Strings.Get(981708), ptbMonto.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDouble(A.Strings.Get(981733), ptbAjuste.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDouble(A.Strings.Get(981762), ptbAcumulada.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDouble(A.Strings.Get(981795), ptbResidual.Text));

            int r = -1;

            try
            {
                TTransactionStruct sts = DBUtils.BeginTransaction();
                // The command is bound to DBUtils' shared transaction, so the Commit and Rollback
                // below apply to it.
                cmd.Transaction = DBUtils.dbTransaction;

                r = cmd.ExecuteNonQuery();

                // The new key is read before Commit so that it comes from the same transaction as
                // the insert.
                if (recID == -1)
                    recID = DBUtils.ReturnPK(A.Strings.Get(969482), A.Strings.Get(969160));

                DBUtils.Commit();
                // Set only after a successful commit; if the save throws, the flag keeps its
                // earlier value.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // A failure is only rolled back and logged; the user sees no message.
                TBaseStruct ts = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(A.Strings.Get(981832) + ex.Message);
            }

            // Reached after a failed save too, so the caller gets OK whether or not the row was
            // stored.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Label texts use the same string ids that Populate_NonObjectFields uses as column names.
        /// The tab order runs date, amount, accumulated, adjustment, residual, then the button
        /// panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRunTime));
            this.pLabel1 = new pComponents.pLabel();
            this.ptbMonto = new pComponents.pTextBox();
            this.pdtpFecha = new pComponents.pSpecialDateTimePicker();
            this.pLabel2 = new pComponents.pLabel();
            this.ptbAjuste = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.ptbAcumulada = new pComponents.pTextBox();
            this.pLabel4 = new pComponents.pLabel();
            this.ptbResidual = new pComponents.pTextBox();
            this.pLabel6 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 190);
            this.pPanel1.Size = new System.Drawing.Size(306, 36);
            this.pPanel1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(96, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.Strings.Get(425))));
            this.imlGridMenu.Images.SetKeyName(0, A.Strings.Get(472));
            this.imlGridMenu.Images.SetKeyName(1, A.Strings.Get(505));
            this.imlGridMenu.Images.SetKeyName(2, A.Strings.Get(536));
            this.imlGridMenu.Images.SetKeyName(3, A.Strings.Get(573));
            this.imlGridMenu.Images.SetKeyName(4, A.Strings.Get(604));
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 67);
            this.pLabel1.Name = A.Strings.Get(1789);
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(134, 17);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = A.Strings.Get(980611);
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // ptbMonto
            // 
            this.ptbMonto.BackColor = System.Drawing.Color.White;
            this.ptbMonto.DefaultValue = double.NaN;
            this.ptbMonto.Font = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbMonto.Location = new System.Drawing.Point(12, 87);
            this.ptbMonto.MaxLength = 21;
            this.ptbMonto.Name = A.Strings.Get(418450);
            this.ptbMonto.pAllowNegative = false;
            this.ptbMonto.pColor = System.Drawing.Color.White;
            this.ptbMonto.pFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbMonto.pNegativeColor = System.Drawing.Color.MistyRose;
            this.ptbMonto.pNegativeFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbMonto.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ptbMonto.pReadOnlyFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbMonto.pText1 = "";
            this.ptbMonto.pText2 = "";
            this.ptbMonto.pText3 = "";
            this.ptbMonto.pType = TEditType.etFloat;
            this.ptbMonto.Size = new System.Drawing.Size(72, 22);
            this.ptbMonto.TabIndex = 1;
            this.ptbMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ptbMonto.Value = null;
            // 
            // pdtpFecha
            // 
            this.pdtpFecha.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pdtpFecha.Location = new System.Drawing.Point(12, 29);
            this.pdtpFecha.Name = A.Strings.Get(267289);
            this.pdtpFecha.Size = new System.Drawing.Size(134, 22);
            this.pdtpFecha.TabIndex = 0;
            this.pdtpFecha.UseShortTimeFormat = false;
            this.pdtpFecha.Value = -1;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 9);
            this.pLabel2.Name = A.Strings.Get(13403);
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(134, 17);
            this.pLabel2.TabIndex = 1;
            this.pLabel2.Text = A.Strings.Get(980588);
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // ptbAjuste
            // 
            this.ptbAjuste.BackColor = System.Drawing.Color.White;
            this.ptbAjuste.DefaultValue = double.NaN;
            this.ptbAjuste.Font = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbAjuste.Location = new System.Drawing.Point(12, 141);
            this.ptbAjuste.MaxLength = 21;
            this.ptbAjuste.Name = A.Strings.Get(981881);
            this.ptbAjuste.pAllowNegative = false;
            this.ptbAjuste.pColor = System.Drawing.Color.White;
            this.ptbAjuste.pFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbAjuste.pNegativeColor = System.Drawing.Color.MistyRose;
            this.ptbAjuste.pNegativeFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbAjuste.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ptbAjuste.pReadOnlyFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbAjuste.pText1 = "";
            this.ptbAjuste.pText2 = "";
            this.ptbAjuste.pText3 = "";
            this.ptbAjuste.pType = TEditType.etFloat;
            this.ptbAjuste.Size = new System.Drawing.Size(72, 22);
            this.ptbAjuste.TabIndex = 3;
            this.ptbAjuste.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ptbAjuste.Value = null;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 121);
            this.pLabel3.Name = A.Strings.Get(12707);
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(134, 17);
            this.pLabel3.TabIndex = 1;
            this.pLabel3.Text = A.Strings.Get(980665);
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // ptbAcumulada
            // 
            this.ptbAcumulada.BackColor = System.Drawing.Color.White;
            this.ptbAcumulada.DefaultValue = double.NaN;
            this.ptbAcumulada.Font = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbAcumulada.Location = new System.Drawing.Point(152, 87);
            this.ptbAcumulada.MaxLength = 21;
            this.ptbAcumulada.Name = A.Strings.Get(418328);
            this.ptbAcumulada.pAllowNegative = false;
            this.ptbAcumulada.pColor = System.Drawing.Color.White;
            this.ptbAcumulada.pFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbAcumulada.pNegativeColor = System.Drawing.Color.MistyRose;
            this.ptbAcumulada.pNegativeFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbAcumulada.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ptbAcumulada.pReadOnlyFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbAcumulada.pText1 = "";
            this.ptbAcumulada.pText2 = "";
            this.ptbAcumulada.pText3 = "";
            this.ptbAcumulada.pType = TEditType.etFloat;
            this.ptbAcumulada.Size = new System.Drawing.Size(72, 22);
            this.ptbAcumulada.TabIndex = 2;
            this.ptbAcumulada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ptbAcumulada.Value = null;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(152, 67);
            this.pLabel4.Name = A.Strings.Get(13655);
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(134, 17);
            this.pLabel4.TabIndex = 1;
            this.pLabel4.Text = A.Strings.Get(980634);
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // ptbResidual
            // 
            this.ptbResidual.BackColor = System.Drawing.Color.White;
            this.ptbResidual.DefaultValue = double.NaN;
            this.ptbResidual.Font = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbResidual.Location = new System.Drawing.Point(152, 141);
            this.ptbResidual.MaxLength = 21;
            this.ptbResidual.Name = A.Strings.Get(981902);
            this.ptbResidual.pAllowNegative = false;
            this.ptbResidual.pColor = System.Drawing.Color.White;
            this.ptbResidual.pFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbResidual.pNegativeColor = System.Drawing.Color.MistyRose;
            this.ptbResidual.pNegativeFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbResidual.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ptbResidual.pReadOnlyFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.ptbResidual.pText1 = "";
            this.ptbResidual.pText2 = "";
            this.ptbResidual.pText3 = "";
            this.ptbResidual.pType = TEditType.etFloat;
            this.ptbResidual.Size = new System.Drawing.Size(72, 22);
            this.ptbResidual.TabIndex = 4;
            this.ptbResidual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ptbResidual.Value = null;
            // 
            // pLabel6
            // 
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(152, 121);
            this.pLabel6.Name = A.Strings.Get(12865);
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(134, 17);
            this.pLabel6.TabIndex = 1;
            this.pLabel6.Text = A.Strings.Get(980692);
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // dlgRunTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 226);
            this.ControlBox = true;
            this.Controls.Add(this.pdtpFecha);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.ptbMonto);
            this.Controls.Add(this.pLabel6);
            this.Controls.Add(this.ptbResidual);
            this.Controls.Add(this.ptbAcumulada);
            this.Controls.Add(this.ptbAjuste);
            this.Name = A.Strings.Get(981931);
            this.Text = A.Strings.Get(981952);
            this.Load += new System.EventHandler(this.dlgA_ActivoView_Load);
            this.Controls.SetChildIndex(this.ptbAjuste, 0);
            this.Controls.SetChildIndex(this.ptbAcumulada, 0);
            this.Controls.SetChildIndex(this.ptbResidual, 0);
            this.Controls.SetChildIndex(this.pLabel6, 0);
            this.Controls.SetChildIndex(this.ptbMonto, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pdtpFecha, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
