/*
 * Edit dialog for one SampleCategory row that holds only a Description. The caller calls Setup
 * with a record ID, or -1 for a new record, before showing the form. Setup checks a user right,
 * loads the row into the text box and stores recID. On OK, btnOK_Click checks the text and looks
 * for duplicates, then runs an update or insert inside a transaction, reads back the new key after
 * an insert, and closes with DialogResult.OK. recID is the shared state: -1 means insert, and any
 * other value means update.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Utils;
using DatabaseUtils;


using Repository;

namespace ima
{
    public class dlgProfessionalCourse : dlgBase
    {
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox tbDescription;
        /// <summary>
        /// -1 selects the insert branch in btnOK_Click. After a successful insert it holds the key
        /// returned by ReturnPK.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Passed together with recID to SetTitle when the form loads.
        /// </summary>
        public int copyID = -1;
        private System.ComponentModel.IContainer components = null;


        public dlgProfessionalCourse()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgProfessionalCourse));
            this.pLabel1 = new pComponents.pLabel();
            this.tbDescription = new pComponents.pTextBox();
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
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(148, 1);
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
            this.pLabel1.Text = "Description";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // tbDescription
            // 
            this.tbDescription.BackColor = System.Drawing.Color.White;
            this.tbDescription.DefaultValue = double.NaN;
            this.tbDescription.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbDescription.Location = new System.Drawing.Point(12, 27);
            this.tbDescription.MaxLength = 150;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.pColor = System.Drawing.Color.White;
            this.tbDescription.pFont = new System.Drawing.Font("Verdana", 9F);
            this.tbDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDescription.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.tbDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbDescription.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.tbDescription.pText1 = "";
            this.tbDescription.pText2 = "";
            this.tbDescription.pText3 = "";
            this.tbDescription.pType = TEditType.etText;
            this.tbDescription.Size = new System.Drawing.Size(330, 22);
            this.tbDescription.TabIndex = 0;
            this.tbDescription.Value = "";
            // 
            // dlgSampleCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 98);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.tbDescription);
            this.Name = "dlgSampleCategory";
            this.Text = "SampleCategory";
            this.Load += new System.EventHandler(this.dlgSampleCategory_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tbDescription, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void dlgSampleCategory_Load(object sender, EventArgs e)
        {
            // SetTitle uses the IDs the caller set, so Setup must run before the form is shown.
            SetTitle(recID, copyID);
            tbDescription.Focus();
        }

        /// <summary>
        /// Returns 0 on success and -3 when the right is missing, after showing a message. Returns
        /// -1 when the query result is nonzero or any exception is thrown.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                Utils.Definitions.TDataSetStruct dataSetStruct;
                DataRow dr;

                // The check runs for existing records as well as new ones, so a user without this
                // right cannot open the dialog at all.
                if (Functions.GetRightValue("<Общое.Справочники.Организации.Сфера деятельности.Вставка>", Functions.RightValues.CanInsert) == false)
                {
                    DialogResult dr2 = Utils.gf.pMessage("Доступ запрещен!!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return -3;
                }

                if (recID != -1)
                {
                    dataSetStruct = DBUtils.GetDataSet("select SampleCategory.* from SampleCategory where SampleCategory.ID = " + recID, DBUtils.CustomCommandTimeOut_Lock);

                    if (dataSetStruct.BasePackage.Result != 0) return -1;

                    // If no row matches the ID, Rows[0] throws and the catch returns -1.
                    dr = dataSetStruct.dataSet.Tables[0].Rows[0];

                    FillFields(dr);
                }

                return 0;

            }
            catch (Exception e)
            {
                // Any exception rolls back the current transaction and is logged before Setup
                // returns -1.
                Utils.Definitions.TBaseStruct baseStruct = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Setup error " + e.Message);
                return -1;
            }

        }

        private void FillFields(DataRow dr) // Заполнение полей на форме.
        {
            tbDescription.Text = dr["Description"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming makes whitespace-only text count as empty, but the saved value is not
            // trimmed.
            if (tbDescription.Text.Trim() == "") // если ничего не понаписано.
            {
                DialogResult dr = Utils.gf.pMessage("Введите описание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                tbDescription.Focus();
                return;
            }
            // A true result keeps the dialog open with focus on the field.
            if (Functions.CheckDuplicateRecords("SampleCategory", "ID", "Description", tbDescription.Text, false, recID, "")) // если есть дубликат, просим изменить.
            {
                tbDescription.Focus();
                return;
            }

            
            System.Data.Common.DbCommand dbCommand;            
            
            dbCommand = null;
            // если обновление.
            if (recID != -1)
            {
                // Формируем текст команды.
                dbCommand = DBUtils.CommandUpdate();
                dbCommand.CommandText = "update SampleCategory set SampleCategory.Description = ?param_Description where SampleCategory.ID = " + recID;
            }
            else
            {
                // если новая запись.
                // Формируем текст команды.
                dbCommand = DBUtils.CommandInsert();
                // Leader is written only on insert, taken from the current user's ID, so an update
                // leaves it unchanged.
                dbCommand.CommandText = "insert into SampleCategory (`Leader`,`Description`) values (?param_Leader,?param_Description)";
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("?param_Leader", GV.gv.UserData.ID));
            }
            // Both statements share this parameter, so it is added after the branch.
            dbCommand.Parameters.Add(DBUtils.GetDBParamString("?param_Description", tbDescription.Text));

            try
            {

                Utils.Definitions.TTransactionStruct transactionStruct = DBUtils.BeginTransaction();
                dbCommand.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                int count = dbCommand.ExecuteNonQuery();

                // The new key is read before Commit, inside the same transaction as the insert.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("SampleCategory", "ID");

                DBUtils.Commit();

                // Cleared only after a successful commit.
                DelRecOnExit = false;
            }
            catch (Exception excep)
            {
                Utils.Definitions.TBaseStruct baseStructure = DBUtils.Rollback();
                // A duplicate error keeps the dialog open. Other errors are only logged, and the
                // dialog still closes with OK.
                if (Functions.IsDuplicate(excep.Message) == true)
                {   // если ошибка говоит, что есть повторения.
                    tbDescription.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("AddRecord error" + excep.Message);
            }
            // Закрываем форму.
               DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }

}
