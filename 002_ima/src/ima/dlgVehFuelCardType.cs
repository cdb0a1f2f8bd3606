/*
 * Adds or edits one record whose only editable field is a title, shown in a single text box. The
 * caller calls Setup with an id before showing the dialog. Setup checks the user's right and, for
 * an existing id, loads that row into the text box. On load the form sets its caption and puts
 * focus on the title. OK rejects an empty title, runs an update or an insert inside a transaction,
 * and reads back the new key after an insert. It sets DialogResult to OK only after the commit
 * succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Repository;
using DatabaseUtils;
using Utils;
using System.Data.Common;
using pComponents;
using FastReport;
using Utils.Definitions;


namespace ima
{
    public class dlgVehFuelCardType : dlgBase
    {
        private pLabel lTitle;
        private pTextBox edTitle;

        /// <summary>
        /// -1 marks a new record. Setup sets it, and a successful insert replaces it with the key
        /// read back, so callers can read it after OK.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle on load; nothing else here sets or reads it.
        /// </summary>
        public int copyID = -1;
        IContainer components = null;
        
        public dlgVehFuelCardType()
        {
            InitializeComponent();
        }
        /// <summary>
        /// На загрузкуго формы. Заглавие формы и установка фокуса
        /// </summary>
        private void dlgVehFuelCardType_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            edTitle.Focus();
        }
        /// <summary>
        /// подготовка формы
        /// 1 заолнение компонентов
        /// 2 установка режима формы
        /// </summary>
        /// <param name="id">номер записи, -1 если добавление</param>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                TDataSetStruct ds;
                DataRow dr;
                
                // The insert right is checked for both new and existing ids. Without it the caller
                // gets -3 and nothing is loaded.
                if (!Functions.GetRightValue(A.Strings.Get("RVehicleFuelCardTypes"), Functions.RightValues.CanInsert))
                {
                    gf.pMessage(A.Strings.Get("_2014-07-17_12-38-43[403]"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }
                
                if (recID == -1)
                    return 0;

                ds = new TDataSetStruct();
                ds = DBUtils.GetDataSet(A.Strings.Get("SELECT_r_VehicleFuelCardTypes") + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                if (ds.BasePackage.Result != 0)
                {
                    return -1;
                }
                
                // If the query returns no rows, Rows[0] throws; the catch below logs it and
                // returns -1.
                dr = ds.dataSet.Tables[0].Rows[0]; 
                FillControls(dr);
                return 0;

            }

            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(A.Strings.Get("_2014-07-17_12-38-43[404]") + ex.Message);
                return -1;
            }

        }
        /// <summary>
        /// заполнение компонентов при редактировании с таблицы
        /// </summary>
        /// <param name="dr"></param>
        private void FillControls(DataRow dr)
        {
            edTitle.Text = dr[A.Strings.Get("C_Title")].ToString();
        }

        /// <summary>
        /// добавление или сохранение записи
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            // Trim means a title of only spaces counts as empty, but the untrimmed text is what
            // gets saved.
            if (edTitle.Text.Trim() == "")
            {
                DialogResult result = gf.pMessage(A.Strings.Get("_2014-07-17_12-38-45[870]"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                edTitle.Focus();
                return;
            }
            
            DbCommand cmd = null;
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = A.Strings.Get("UPDATE_r_VehicleFuelCardTypes") + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = A.Strings.Get("_2014-07-17_12-38-45[878]");
            }

            cmd.Parameters.Add(DBUtils.GetDBParamString(A.Strings.Get("_2014-07-17_12-39-10[1273]"), edTitle.Text));

            try
            {
                TTransactionStruct ts = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                // The key is read inside the same transaction, before the commit, so a new record
                // moves recID from -1 to its stored key.
                if (recID == -1)
                    recID = DBUtils.ReturnPK(A.Strings.Get("_2014-07-17_11-36-09[583]"), A.Strings.Get("T_Title"));
                TBaseStruct bs = DBUtils.Commit();
                // Cleared only after a successful commit; any failure leaves the inherited flag
                // unchanged.
                DelRecOnExit = false;

            }

            catch (Exception ex)
            {
                TBaseStruct bs = DBUtils.Rollback();
                // A duplicate is rolled back without logging, and focus returns to the title so
                // the user can change it.
                if (Functions.IsDuplicate(ex.Message))
                {
                    edTitle.Focus();
                    return;
                }

                // Any other failure is logged and the dialog stays open without returning OK.
                FileUtils.WriteInLogIMA(A.Strings.Get("_2014-07-17_12-38-48[819]") + ex.Message);
                return;
            }

            // Reached only after the commit. Setting DialogResult closes a modal dialog with OK.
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
        /// <summary>
        /// Creates the label and text box, repositions the inherited panels, and wires the OK click
        /// and Load handlers. MaxLength limits the title to 255 characters.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgVehFuelCardType));
            this.lTitle = new pLabel();
            this.edTitle = new pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();

            this.pPanel1.Location = new System.Drawing.Point(0, 67);
            this.pPanel1.Size = new Size(286, 36);
            //
            // btnOK
            //
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);

            //
            // pPanel3
            //
            this.pPanel3.Location = new System.Drawing.Point(76, 1);
            //
            // imlGridMenu
            //
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject(A.Strings.Get("_2019.05.06_15_46_53[11]"))));
            this.imlGridMenu.Images.SetKeyName(0, A.Strings.Get("_2014-07-17_12-38-53[560]"));
            this.imlGridMenu.Images.SetKeyName(1, A.Strings.Get("line"));
            this.imlGridMenu.Images.SetKeyName(2, A.Strings.Get("_2014-07-17_12-38-53[567]"));
            this.imlGridMenu.Images.SetKeyName(3, A.Strings.Get("_2014-07-17_12-38-53[578]"));
            this.imlGridMenu.Images.SetKeyName(4, A.Strings.Get("_2014-07-17_12-38-54[827]"));
            //
            // lTitle
            //
            this.lTitle.Int1 = 0;
            this.lTitle.Location = new System.Drawing.Point(12, 9);
            this.lTitle.Name = A.Strings.Get("_2014-07-17_12-39-01[1934]");
            this.lTitle.pText1 = "";
            this.lTitle.pText2 = "";
            this.lTitle.pText3 = "";
            this.lTitle.Size = new Size(259, 18);
            this.lTitle.TabIndex = 6;
            this.lTitle.Text = A.Strings.Get("C_Title");
            this.lTitle.UseCompatibleTextRendering = true;
            //
            // edTitle
            //
            this.edTitle.BackColor = System.Drawing.Color.White;
            this.edTitle.DefaultValue = double.NaN;
            this.edTitle.Font = new System.Drawing.Font(A.Strings.Get("_2014-07-17_11-36-09[579]"), 9F);
            this.edTitle.Location = new System.Drawing.Point(12, 30);
            this.edTitle.MaxLength = 255;
            this.edTitle.Name = A.Strings.Get("C_Title_2019.06.11_14_33_36[11]");
            this.edTitle.pColor = System.Drawing.Color.White;
            this.edTitle.pFont = new System.Drawing.Font(A.Strings.Get("_2014-07-17_11-36-09[579]"), 9F);
            this.edTitle.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edTitle.pNegativeFont = new System.Drawing.Font(A.Strings.Get("_2014-07-17_11-36-09[579]"), 9F);
            this.edTitle.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edTitle.pReadOnlyFont = new System.Drawing.Font(A.Strings.Get("_2014-07-17_11-36-09[579]"), 9F);
            this.edTitle.pText1 = "";
            this.edTitle.pText2 = "";
            this.edTitle.pText3 = "";
            this.edTitle.pType = TEditType.etText;
            this.edTitle.Size = new Size(259, 22);
            this.edTitle.TabIndex = 5;
            this.edTitle.Value = "";

            //
            // dlgVehFuelCardType
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(286, 103);
            this.ControlBox = true;
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.edTitle);
            this.Name = A.Strings.Get("VehFuelCardType_frmVehFuelCardType_pText1.Text");
            this.Text = A.Strings.Get("_2014-07-17_11-36-09[583]");

            this.Load += new EventHandler(this.dlgVehFuelCardType_Load);

            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.edTitle, 0);
            this.Controls.SetChildIndex(this.lTitle, 0);

            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    
}
